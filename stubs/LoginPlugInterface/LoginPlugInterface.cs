// Stand-in for the login framework's plug-in interface (UFIDA.U8.Framework.LoginPlugInterface): the
// certificate login contracts as the plug-ins implement and the host calls them.
namespace UFIDA.U8.Framework.LoginPlugInterface
{
    /// <summary>Server side of a certificate login: hands out the signed challenge and checks the client's answer.</summary>
    public interface ICertCAIdentityServer
    {
        string GetServerPara();
        string GetServerPara(string random);
        /// <summary>Returns the certificate's unique id; throws when the certificate or signature is refused.</summary>
        string Validate(SignedDataContext signedData);
    }

    /// <summary>Client side of a certificate login: signs the server's challenge with the user's certificate.</summary>
    public interface ICertCAIdentityClient
    {
        SignDataResult GetSignedData(string oid, string pin, string serverPara, ref SignedDataContext signedData);
    }

    /// <summary>What the client sends back: the signed challenge and the signer's certificate.</summary>
    public class SignedDataContext
    {
        public string SignData { get; set; }
        public string Cert { get; set; }
    }

    /// <summary>A certificate found on the client's devices.</summary>
    public class CACertContext
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public enum SignDataResult
    {
        OK,
        LOAD_COM_ERROR,
        NO_CERT_FIND,
        NO_PIN,
        NO_LOGIN,
        RETRY_TIMEOUT,
        CERT_ERROR
    }
}
