// The requests import this namespace; the TripleDESCryptoHelper they use is MellaFen.Client.Common's.
namespace MellaFen.AuthorizePay.Encrypt
{
}
