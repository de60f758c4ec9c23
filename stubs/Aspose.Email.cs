// Stand-in for the paid Aspose.Email library, on MimeKit's mbox parser.
using System.IO;
using MimeKit;

namespace Aspose.Email.Mail{
    /// <summary>
    /// This MailMessage has no content, unlike Aspose's, which exposes headers and body.
    /// </summary>
    public class MailMessage
    {
    }
}

namespace Aspose.Email.Formats.Mbox{
    public class MboxrdStorageReader
    {
        MimeParser parser;

        public MboxrdStorageReader(Stream stream, bool leaveOpen)
        {
            parser = new MimeParser(stream, MimeFormat.Mbox);
        }

        public Mail.MailMessage ReadNextMessage()
        {
            try
            {
                parser.ParseMessage();
                return new Mail.MailMessage();
            }
            catch (System.FormatException)
            {
                return null;
            }
        }
    }
}
