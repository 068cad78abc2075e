// Stand-in for the ERP's login framework: the service head read from the customer text.
namespace SelsaRo.U8.Framework.LoginContext
{
    public class RightServerHead
    {
        /// <summary>The service serial: the customer text after its first "=="; null when there is none.</summary>
        public string SDSerial { get; private set; }

        public RightServerHead(string customer)
        {
            int i = customer == null ? -1 : customer.IndexOf("==");
            SDSerial = i < 0 ? null : customer.Substring(i + 2);
        }
    }
}
