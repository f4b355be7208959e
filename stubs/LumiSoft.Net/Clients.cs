// Stand-in for LumiSoft.Net's POP3 and SMTP clients (not the vendor's library): only the members 004 calls, built on MailKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MailKit;
using MailKit.Net.Pop3;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace LumiSoft.Net.Log
{
    /// <summary>
    /// Session logger the callers attach to SMTP_Client; it records nothing.
    /// </summary>
    public class Logger
    {
    }
}

namespace LumiSoft.Net.SMTP
{
}

namespace LumiSoft.Net.POP3.Client
{
    /// <summary>
    /// Thrown when the POP3 server answers an error (for example a wrong password).
    /// </summary>
    public class POP3_ClientException : Exception
    {
        public POP3_ClientException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class POP3_ClientMessage
    {
        private readonly Pop3Client client;

        private readonly int index;

        internal POP3_ClientMessage(Pop3Client client, int index, string uid)
        {
            this.client = client;
            this.index = index;
            UID = uid;
        }

        public string UID { get; private set; }

        public byte[] MessageToByte()
        {
            return POP3_Client.Call(() =>
            {
                using (Stream stream = client.GetStream(index))
                using (MemoryStream ms = new MemoryStream())
                {
                    stream.CopyTo(ms);
                    return ms.ToArray();
                }
            });
        }

        /// <summary>
        /// The message is removed when the session ends (the client is disposed).
        /// </summary>
        public void MarkForDeletion()
        {
            POP3_Client.Call(() =>
            {
                client.DeleteMessage(index);
                return true;
            });
        }
    }

    public class POP3_ClientMessageCollection
    {
        private readonly List<POP3_ClientMessage> items = new List<POP3_ClientMessage>();

        internal POP3_ClientMessageCollection(Pop3Client client)
        {
            IList<string> uids = client.GetMessageUids();
            for (int i = 0; i < uids.Count; i++)
            {
                items.Add(new POP3_ClientMessage(client, i, uids[i]));
            }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public POP3_ClientMessage this[int index]
        {
            get { return items[index]; }
        }
    }

    /// <summary>
    /// POP3 session. Disposing it ends the session with QUIT, which commits messages marked for deletion.
    /// </summary>
    public class POP3_Client : IDisposable
    {
        private readonly Pop3Client client;

        private readonly GreetingLogger logger = new GreetingLogger();

        public POP3_Client()
        {
            client = new Pop3Client(logger);
        }

        /// <summary>
        /// The server's first response line after connecting.
        /// </summary>
        public string GreetingText
        {
            get { return logger.Greeting; }
        }

        /// <summary>
        /// Null until Authenticate has succeeded.
        /// </summary>
        public POP3_ClientMessageCollection Messages { get; private set; }

        public void Connect(string host, int port, bool ssl)
        {
            Call(() =>
            {
                client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
                return true;
            });
        }

        /// <summary>
        /// Logs in; APOP is tried only when tryApop is set and the server offers it.
        /// </summary>
        public void Authenticate(string userName, string password, bool tryApop)
        {
            Call(() =>
            {
                if (!tryApop)
                {
                    client.Capabilities &= ~Pop3Capabilities.Apop;
                }
                client.Authenticate(userName, password);
                Messages = new POP3_ClientMessageCollection(client);
                return true;
            });
        }

        public void Dispose()
        {
            try
            {
                if (client.IsConnected)
                {
                    client.Disconnect(true);
                }
            }
            catch (Exception)
            {
            }
            client.Dispose();
        }

        /// <summary>
        /// Runs a MailKit call and turns the server's error answers into POP3_ClientException.
        /// </summary>
        internal static T Call<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (Pop3CommandException ex)
            {
                throw new POP3_ClientException(ex.Message, ex);
            }
            catch (Pop3ProtocolException ex)
            {
                throw new POP3_ClientException(ex.Message, ex);
            }
            catch (AuthenticationException ex)
            {
                throw new POP3_ClientException(ex.Message, ex);
            }
        }

        private class GreetingLogger : IProtocolLogger
        {
            public string Greeting;

            public IAuthenticationSecretDetector AuthenticationSecretDetector { get; set; }

            public void LogConnect(Uri uri)
            {
            }

            public void LogClient(byte[] buffer, int offset, int count)
            {
            }

            public void LogServer(byte[] buffer, int offset, int count)
            {
                if (Greeting == null)
                {
                    Greeting = Encoding.ASCII.GetString(buffer, offset, count).Split('\r', '\n')[0];
                }
            }

            public void Dispose()
            {
            }
        }
    }
}

namespace LumiSoft.Net.SMTP.Client
{
    /// <summary>
    /// SMTP session: MailFrom and RcptTo collect the envelope, SendMessage sends the message stream.
    /// </summary>
    public class SMTP_Client : IDisposable
    {
        private readonly SmtpClient client = new SmtpClient();

        private MailboxAddress sender;

        private readonly List<MailboxAddress> recipients = new List<MailboxAddress>();

        public LumiSoft.Net.Log.Logger Logger { get; set; }

        public void Connect(string host, int port, bool ssl)
        {
            client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
        }

        public void Authenticate(string userName, string password)
        {
            client.Authenticate(userName, password);
        }

        public void MailFrom(string from, long messageSize)
        {
            sender = MailboxAddress.Parse(from);
            recipients.Clear();
        }

        public void RcptTo(string to)
        {
            recipients.Add(MailboxAddress.Parse(to));
        }

        public void SendMessage(Stream message)
        {
            client.Send(MimeMessage.Load(message), sender, recipients);
        }

        public void Disconnect()
        {
            client.Disconnect(true);
        }

        public void Dispose()
        {
            try
            {
                if (client.IsConnected)
                {
                    client.Disconnect(true);
                }
            }
            catch (Exception)
            {
            }
            client.Dispose();
        }
    }
}
