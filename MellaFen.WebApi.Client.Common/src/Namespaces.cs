// Namespaces that files import and that hold no type of this library.
namespace MellaFen.WebApi.Client.Common.Serialization.Biz
{
}

namespace MellaFen.WebApi.Client.Common.Response.Download
{
}

namespace MellaFen.WebApi.Client.Common.Response.WhsleSheet
{
}
