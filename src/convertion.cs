/*
 * Counts the messages in the mbox file at global_var.mbox_path, adding to a per-file and a running
 * total, and it waits while paused and stops early on stop.
 */
using Aspose.Email.Formats.Mbox;
using Aspose.Email.Mail;
using System.IO;
using System.Windows.Forms;

namespace Obvotor{
    class convertion
    {
        public static void email_count()
        {
            using FileStream file_stream = new FileStream(global_var.mbox_path, FileMode.Open, FileAccess.Read);
            MboxrdStorageReader storage_Reader = new MboxrdStorageReader(file_stream, false);
            // Only the per-file count is reset here; total_emails keeps accumulating across calls.
            global_var.tot_email_per_file = 0;
            MailMessage mbox_matched_msg = storage_Reader.ReadNextMessage();
            if (!global_var.stp_all)
            {
                // ReadNextMessage returns null after the last message, which ends the loop; three
                // messages give three increments.
                while (mbox_matched_msg != null)
                {
                    if (!global_var.stp_all)
                    {
                        while (global_var.pause)
                        {
                            // Processes pending window messages during the pause wait rather than
                            // freezing the application.
                            Application.DoEvents();
                        }
                        global_var.tot_email_per_file++;
                        global_var.total_emails++;
                        mbox_matched_msg = storage_Reader.ReadNextMessage();
                    }
                    else if (global_var.stp_all)
                    {
                        break;
                    }

                }
            }
            file_stream.Close();
        }
    }
}
