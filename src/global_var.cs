/*
 * Static state shared across threads: the current path, the email counts, and the Stop and Pause
 * flags.
 */
namespace Obvotor{
    class global_var
    {
        public static string mbox_path;
        public static int tot_email_per_file;
        public static int total_emails;
        public static bool stp_all;
        public static bool pause;
    }
}
