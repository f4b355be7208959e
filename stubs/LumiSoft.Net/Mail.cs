// Stand-in for LumiSoft.Net's Mail classes (not the vendor's library): only the members 004 calls, built on MimeKit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LumiSoft.Net.MIME;
using MimeKit;

namespace LumiSoft.Net.Mail
{
    public class Mail_t_Mailbox
    {
        public Mail_t_Mailbox(string displayName, string address)
        {
            DisplayName = displayName;
            Address = address;
        }

        public string DisplayName { get; private set; }

        public string Address { get; private set; }

        internal MailboxAddress ToMime()
        {
            return new MailboxAddress(DisplayName, Address);
        }

        internal static List<Mail_t_Mailbox> From(InternetAddressList list)
        {
            return list.Mailboxes.Select(m => new Mail_t_Mailbox(m.Name, m.Address)).ToList();
        }
    }

    public class Mail_t_MailboxList : IEnumerable<Mail_t_Mailbox>
    {
        internal List<Mail_t_Mailbox> Items = new List<Mail_t_Mailbox>();

        public void Add(Mail_t_Mailbox value)
        {
            Items.Add(value);
        }

        public Mail_t_Mailbox this[int index]
        {
            get { return Items[index]; }
        }

        public IEnumerator<Mail_t_Mailbox> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class Mail_t_AddressList : IEnumerable<Mail_t_Mailbox>
    {
        internal List<Mail_t_Mailbox> Items = new List<Mail_t_Mailbox>();

        public void Add(Mail_t_Mailbox value)
        {
            Items.Add(value);
        }

        public Mail_t_Mailbox[] Mailboxes
        {
            get { return Items.ToArray(); }
        }

        public IEnumerator<Mail_t_Mailbox> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    /// <summary>
    /// A mail message. Address lists are null when their header is absent; Date is MinValue when absent.
    /// </summary>
    public class Mail_Message
    {
        private readonly MimeMessage message;

        private MIME_b body;

        public Mail_Message()
        {
            message = new MimeMessage();
        }

        private Mail_Message(MimeMessage message)
        {
            this.message = message;
            if (message.From.Count > 0)
            {
                From = new Mail_t_MailboxList() { Items = Mail_t_Mailbox.From(message.From) };
            }
            To = ToList(message.To);
            Cc = ToList(message.Cc);
            Bcc = ToList(message.Bcc);
        }

        private static Mail_t_AddressList ToList(InternetAddressList list)
        {
            return list.Count == 0 ? null : new Mail_t_AddressList() { Items = Mail_t_Mailbox.From(list) };
        }

        public static Mail_Message ParseFromByte(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new Mail_Message(MimeMessage.Load(ms));
            }
        }

        public string MimeVersion
        {
            set { message.MimeVersion = new Version(value); }
        }

        public string MessageID
        {
            get { return message.MessageId; }
            set { message.MessageId = value; }
        }

        public DateTime Date
        {
            get { return message.Date == DateTimeOffset.MinValue ? DateTime.MinValue : message.Date.LocalDateTime; }
            set { message.Date = new DateTimeOffset(value); }
        }

        public string Subject
        {
            get { return message.Subject; }
            set { message.Subject = value; }
        }

        public Mail_t_MailboxList From { get; set; }

        public Mail_t_AddressList To { get; set; }

        public Mail_t_AddressList Cc { get; private set; }

        public Mail_t_AddressList Bcc { get; private set; }

        public MIME_b Body
        {
            set { body = value; }
        }

        public string BodyText
        {
            get { return message.TextBody; }
        }

        public string BodyHtmlText
        {
            get { return message.HtmlBody; }
        }

        /// <summary>
        /// Parts marked as attachment, and application/image/audio/video/message parts without a disposition.
        /// </summary>
        public MIME_Entity[] Attachments
        {
            get
            {
                List<MIME_Entity> list = new List<MIME_Entity>();
                foreach (MimeEntity part in message.BodyParts)
                {
                    if (part.ContentDisposition != null ? part.ContentDisposition.IsAttachment :
                        new[] { "application", "image", "audio", "video", "message" }.Contains(part.ContentType.MediaType.ToLowerInvariant()))
                    {
                        list.Add(new MIME_Entity(part));
                    }
                }
                return list.ToArray();
            }
        }

        /// <summary>
        /// The two header arguments are ignored in this stub and MimeKit chooses how headers are
        /// encoded, whereas LumiSoft's ToStream encodes header words and header parameters with the
        /// encoder and charset it is given.
        /// </summary>
        public void ToStream(Stream stream, MIME_Encoding_EncodedWord headerWordEncoder, Encoding headerParmetersCharset)
        {
            Fill(message.From, From);
            Fill(message.To, To);
            if (body != null)
            {
                message.Body = body.ToMime();
            }
            message.WriteTo(stream);
        }

        private static void Fill(InternetAddressList target, IEnumerable<Mail_t_Mailbox> source)
        {
            target.Clear();
            if (source != null)
            {
                target.AddRange(source.Select(m => m.ToMime()));
            }
        }
    }
}
