using System.Net.Sockets;

namespace SolbeRix
{
    /// <summary>
    /// SMTP实体
    /// </summary>
    public class SMTPEntity
    {
        /// <summary>
        /// Gets or sets Username
        /// Property Value type : string
        /// Description : 发件人名称
        /// </summary>
        public string Username
        {
            // This is the sender display name, held apart from the server address.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets SMTPAddress
        /// Property Value type : string
        /// Description : SMTP地址
        /// </summary>
        public string SMTPAddress
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets SMTPPort
        /// Property Value type : int
        /// Description : SMTP端口
        /// </summary>
        public int SMTPPort
        {
            // Stored as given with no range check; a zero default means no port was set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets IsSMTPUsingSSL
        /// Property Value type : bool
        /// Description : 是否SSL认证
        /// </summary>
        public bool IsSMTPUsingSSL
        {
            get;
            set;
        }
    }
}
