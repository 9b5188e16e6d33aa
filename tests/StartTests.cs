/*
 * Checks start-up from the files in the program folder: Czech texts, a catalogue of two devices,
 * the language menu entries, and a form that stays locked before login. Two tests rewrite
 * BP_configuration.xml and put the shipped text back in finally. One regenerates the default
 * catalogue with creat_XML. The other renames a device to trigger the refusal.
 */
using System.IO;
using WindowsFormsApplication1;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_loads_the_shipped_files_and_locks_the_form_before_login()
        {
            using (App app = new App())
            {
                Form_VZ form = app.Form;
                Assert.Empty(app.Boxes.Texts);
                Assert.Equal("Soubor", form.menu_1.Text);
                Assert.Equal("Stav: čekání na zařízení", form.StatusLabel2.Text);
                Assert.Equal("Akce: připojte zařízení", form.StatusLabel3.Text);
                Assert.Equal(2, form.CurXML.count_device);
                Assert.True(form.menu2_1_2.Available);
                Assert.False(form.menu2_1_3.Available);
                // Before login the action tabs and the main panel are disabled, and the login
                // panel is shown.
                Assert.False(form.tabControl_action.Enabled);
                Assert.False(form.panel_main.Enabled);
                Assert.True(form.panel_login.Visible);
            }
        }

        [Fact]
        public void Default_catalogue_written_by_the_program_loads_again()
        {
            string catalogue = Path.Combine(App.Program_folder, "BP_configuration.xml");
            string shipped = File.ReadAllText(catalogue);
            try
            {
                using (App app = new App())
                {
                    // creat_XML overwrites the catalogue with the program's default, which
                    // Load_BP_configuration must accept without a message box: one device, with
                    // English available.
                    app.Form.CurXML.creat_XML();
                    Assert.True(app.Form.CurXML.Load_BP_configuration());
                    Assert.Equal(1, app.Form.CurXML.count_device);
                    Assert.True(app.Form.CurXML.available_english);
                    Assert.Empty(app.Boxes.Texts);
                }
            }
            finally
            {
                File.WriteAllText(catalogue, shipped);
            }
        }

        [Fact]
        public void Catalogue_changed_after_its_hash_was_made_is_refused_and_the_program_closes()
        {
            string catalogue = Path.Combine(App.Program_folder, "BP_configuration.xml");
            string shipped = File.ReadAllText(catalogue);
            // Renaming one device in the shipped text is enough for the catalogue to be refused.
            // The program then shows text_report_error21 as its only message and closes the form
            // within 2 s.
            File.WriteAllText(catalogue, shipped.Replace("<Name>KBT controller</Name>", "<Name>KBT controller 2</Name>"));
            try
            {
                using (App app = new App())
                {
                    App.Pump(() => app.Form.IsDisposed, 2000);
                    Assert.Equal(new[] { app.Form.CurLan.text_report_error21 }, app.Boxes.Texts);
                    Assert.True(app.Form.IsDisposed);
                }
            }
            finally
            {
                File.WriteAllText(catalogue, shipped);
            }
        }
    }
}
