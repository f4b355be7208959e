namespace SolbeRix
{
    /// <summary>
    /// 邮箱类型, the values of AccountEntity.EmailType: 0 is a résumé (receiving, POP3) mailbox,
    /// 1 a sending (SMTP) mailbox.
    /// </summary>
    public enum AccountType
    {
        Email = 0,
        SendEmail = 1
    }
}
