using System;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Keeps one loaded configuration and two reusable start settings, and reports through the main
    /// form, which must already be built with CurReport, CurLan and the status labels.
    /// </summary>
    public class TSignature
    {
        // Xml объект, хранит файл cfg.xml
        public XmlDocument CMEM_file; 
        // Xml объект, хранит ВСЕ ноды начиная с первой 
        public XmlNode CMEM_node;
        // строка, хранит путь к файлу
        private string CMEM_path; 
        // хранит информацию настроек старта в фоновом режиме
        public ProcessStartInfo process_cfg2bin;
        // хранит информацию настроек старта в фоновом режиме 
        public ProcessStartInfo process_CMEM_creator; 

        //взяли значения окна формы из other файла для вывода сообщений 
        private Form_VZ form_VZ;

        // конструктор класса TSignature
        public TSignature(Form_VZ form_VZ)
        {
            this.form_VZ = form_VZ;
            process_cfg2bin = new ProcessStartInfo();
            process_CMEM_creator = new ProcessStartInfo();
        }

        // Загружает и изменяет конфигурации БП
        public bool Load_and_changed_BP_configuration(string path_cfg_file, string users_name)
        {
            try
            {
                // создаем объект для чтения и записи XML документа
                CMEM_file = new XmlDocument();
                // Присваиваем значения пути файла к строке
                CMEM_path = path_cfg_file;
                // загружаем XML документ cfg.xml по указаному пути  
                CMEM_file.Load(CMEM_path + "\\cfg.xml");

                // "перебираем узлы find node with login ID"
                // select node "LOGIN"
                foreach (XmlNode CMEM_node in CMEM_file.SelectNodes("/CFG_ROOT / CFG / CFG / CFG / VALUE"))
                {
                    // Only the first VALUE node whose data attribute is exactly DEFAULT_LOGIN_ID
                    // is changed; the loop returns right after it, so any later matches keep the
                    // default. A VALUE node without a data attribute throws a
                    // NullReferenceException here, which the catch below turns into a false
                    // result.
                    if (CMEM_node.Attributes["data"].Value == "DEFAULT_LOGIN_ID")
                    {
                        // This logs the old value, DEFAULT_LOGIN_ID, before it is replaced.
                        form_VZ.CurReport.Write_to_Info(CMEM_node.Attributes["data"].Value);
                        // изменяем значение аттрибута login ID - name user
                        CMEM_node.Attributes["data"].Value = users_name;
                        // выводим отчет окно info
                        form_VZ.CurReport.Write_to_Info("-| OPEN A CHANGE CFG FILE |-");
                        form_VZ.CurReport.Write_to_Info("Change to " + users_name);
                        // The signed copy goes next to the source file, overwriting any earlier
                        // cfg_signed.xml; cfg.xml itself stays unchanged on disk.
                        CMEM_file.Save(CMEM_path + "\\cfg_signed.xml"); // сохраняем результат в документе cfg_signed.xml
                        form_VZ.CurReport.Write_to_Info("Creation new cfg XML file");
                        form_VZ.CurReport.write_divider_to_info();
                        return true;
                    }
                }
                // Reached when no node holds DEFAULT_LOGIN_ID, including a file already signed.
                // Then cfg_signed.xml is not written and no message goes to the info window.
                return false;
            }
            catch
            {
                // Covers a missing or malformed cfg.xml as well as a failed save. The only sign is
                // the red error label, with no message box, so callers must check the return
                // value.
                form_VZ.label_error.ForeColor = System.Drawing.Color.Red;
                return false;
            }
        }


        /* устанавливает настройки старта процесса:
         * название файла, стиль окна, стартовые аргументы
         * ProcessWindowStyle (Hidden, Maximized, Minimized, Normal, Default)
        */
        public bool Set_Process_Settings(ProcessStartInfo current_process_settings, string file_name, string arguments, int num_windows_style)
        {
            // vars for CATCH error
            string title_error = form_VZ.CurLan.text_title5;
            string report_error = form_VZ.CurLan.text_report_error40;

            try
            {
                // A null current_process_settings throws here and is reported by the catch as a
                // false result. Empty strings are accepted and only fail later when the process
                // starts.
                current_process_settings.FileName = file_name;// Файл который мы выполняем
                current_process_settings.Arguments = arguments; // Аргументы запуска

                // Maps 0 to Hidden, 1 to Maximized, 2 to Minimized and 3 to Normal. Any other
                // number, negative ones included, falls back to Normal rather than failing.
                switch (num_windows_style)
                {
                    case 0:
                        current_process_settings.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden; // -скрытое окно   
                        break;
                    case 1:
                        current_process_settings.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized; // -окно развернуто во все окно 
                        break;
                    case 2:
                        current_process_settings.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized; // -Окно свернуто 
                        break;
                    case 3:
                        current_process_settings.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal; // -Обычный режим окна
                        break;
                    default:
                        current_process_settings.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal; // -Обычный режим окна
                        break;
                }

                return true;
            }
            catch
            {
                //выводим окно с информацией об ошибки
                MessageBox.Show(report_error, title_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                form_VZ.label_error.ForeColor = System.Drawing.Color.Red;
                return false;
            }
        }

        /* объект со всеми параметрами, нужен ли вообще ожидание выполнения процесса */
        public bool Start_Process_With_Settings(ProcessStartInfo start_setup, bool wait_to_exit)
        {
            // label помечается зелёным на время запуска процесса
            form_VZ.label_run_process.ForeColor = System.Drawing.Color.LawnGreen;

            // переменная -(обьект класса Process) ожидающая в запуска фонового процесса
            System.Diagnostics.Process process_start;

            // vars for catch error
            string title_error = form_VZ.CurLan.text_title5;

            try
            {
                // Process.Start can return null when an existing process is reused, for example
                // when a document is opened through the shell. With wait_to_exit the WaitForExit
                // call then throws, and the general catch below reports it.
                process_start = System.Diagnostics.Process.Start(start_setup); //  запуск процесса
                form_VZ.label_run_process.ForeColor = System.Drawing.Color.LawnGreen; //зелёный цвет, что бы был на виду
                form_VZ.CurReport.Write_to_Info("Start process: " + start_setup.FileName);

                if (wait_to_exit == true)
                {
                    form_VZ.label_wait_process.ForeColor = System.Drawing.Color.LawnGreen;
                    // Blocks the UI thread until the tool exits, so the form does not repaint or
                    // respond until then; the green labels set above show only after that.
                    process_start.WaitForExit(); //ожидание окончания работы процесса
                    process_start.Dispose();
                    form_VZ.CurReport.Write_to_Info("End process: " + start_setup.FileName);
                    form_VZ.CurReport.write_divider_to_info();
                    form_VZ.label_run_process.ForeColor = System.Drawing.Color.Silver; //возвращаем серый цвет
                    form_VZ.label_wait_process.ForeColor = System.Drawing.Color.Silver; //возвращаем серый цвет

                    return true;
                }

                else //если процесс "не ждет" окончания
                {   
                    // Without waiting, "End process" is logged as soon as the process is launched,
                    // and the run label stays green afterwards.
                    form_VZ.CurReport.Write_to_Info("End process: " + start_setup.FileName);
                    if (process_start != null)
                        process_start.Dispose();
                    return true;
                }
            }
            // объект процесса уже освобождён
            catch (System.ObjectDisposedException) 
            {
                // Every failure branch shows the same text_report_error39 message. The separate
                // catches differ only in type, so merging them would not change behaviour.
                MessageBox.Show(form_VZ.CurLan.text_report_error39, title_error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                form_VZ.label_run_process.ForeColor = System.Drawing.Color.Silver;
                form_VZ.label_error.ForeColor = System.Drawing.Color.Red;
                return false;
            }
            // аргумент вызвает исключение
            catch (System.ArgumentNullException)
            {
                MessageBox.Show(form_VZ.CurLan.text_report_error39, title_error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                form_VZ.label_run_process.ForeColor = System.Drawing.Color.Silver;
                form_VZ.label_error.ForeColor = System.Drawing.Color.Red;
                return false;
            }
            // недопустимая операция при запуске процесса
            catch (System.InvalidOperationException)
            {
                MessageBox.Show(form_VZ.CurLan.text_report_error39, title_error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                form_VZ.label_run_process.ForeColor = System.Drawing.Color.Silver;
                form_VZ.label_error.ForeColor = System.Drawing.Color.Red;
                return false;
            }
            // не смогли запустить процесс 
            catch
            {
                MessageBox.Show(form_VZ.CurLan.text_report_error39, title_error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                form_VZ.label_run_process.ForeColor = System.Drawing.Color.Silver;
                form_VZ.label_error.ForeColor = System.Drawing.Color.Red;
                return false;
            }
        }
    }
}
