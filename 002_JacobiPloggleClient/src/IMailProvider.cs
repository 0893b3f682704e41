/*
 * Defines a single send operation taking subject, body, recipients and attachments.
 */
namespace Jacobi.PloggleClient
{
    public interface IMailProvider
    {
        void Send(string subject, string body, string recipients, string[] attachments);
    }
}
