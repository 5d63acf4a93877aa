namespace Services.Mail
{
    /// <summary>
    /// The mail API that MailService holds; nothing calls a member of it yet.
    /// </summary>
    public class MailApi
    {
    }
}
