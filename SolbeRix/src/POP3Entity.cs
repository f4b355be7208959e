using System.Net.Sockets;

namespace SolbeRix
{
    /// <summary>
    /// POP3实体
    /// </summary>
    public class POP3Entity
    {
        /// <summary>
        /// Gets or sets IsAuthentication
        /// Property Value type : bool
        /// Description : POP3服务器验证
        /// </summary>
        public bool IsAuthentication
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets POP3Address
        /// Property Value type : string
        /// Description : POP3地址
        /// </summary>
        public string POP3Address
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets POP3Port
        /// Property Value type : int
        /// Description : POP3端口
        /// </summary>
        public int POP3Port
        {
            // Stored as given; no range check is applied, so zero or negative values pass through.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets IsPOP3UsingSSL
        /// Property Value type : bool
        /// Description : 是否SSL认证
        /// </summary>
        public bool IsPOP3UsingSSL
        {
            // Independent of IsAuthentication; both flags are kept separately.
            get;
            set;
        }
    }
}
