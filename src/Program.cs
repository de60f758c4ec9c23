/*
 * Shows a window with Pause and Stop buttons while a background thread counts the emails in each
 * mbox file passed as an argument, printing each file's count and then the total. The buttons and
 * the counting code share state only through global_var's static fields. convertion.email_count
 * reads the current path from there.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Obvotor{
    class Program
    {
        static void Main(string[] mbox_paths)
        {
            Form form = new Form { Text = "Obvotor" };
            Button btn_pause = new Button { Text = "Pause", Dock = DockStyle.Top };
            Button btn_stop = new Button { Text = "Stop", Dock = DockStyle.Top };
            btn_pause.Click += (s, e) => global_var.pause = !global_var.pause;
            btn_stop.Click += (s, e) => global_var.stp_all = true;
            form.Controls.Add(btn_pause);
            form.Controls.Add(btn_stop);
            form.Shown += (s, e) => new Thread(() =>
            {
                foreach (string path in mbox_paths)
                {
                    global_var.mbox_path = path;
                    convertion.email_count();
                    Console.WriteLine(path + ": " + global_var.tot_email_per_file);
                }
                Console.WriteLine("Total: " + global_var.total_emails);
                // Close must run on the UI thread, so the worker calls it through Invoke. Closing
                // the form ends Application.Run and the program.
                form.Invoke((Action)form.Close);
            }) { IsBackground = true }.Start();
            Application.Run(form);
        }
    }
}
