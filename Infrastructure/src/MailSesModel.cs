/*
 * Holds one outgoing mail's data: a sender, a list of recipients, a subject and body text.
 */
using System.Collections.Generic;

namespace Infrastructure
{
    public class MailSesModel
    {
        public string fromAddresses { get; set; }
        public IEnumerable<string> toAddresses { get; set; }
        public string subject { get; set; }
        public string bodyText { get; set; }

    }
}
