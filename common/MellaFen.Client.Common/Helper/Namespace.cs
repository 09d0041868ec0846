// 007 imports MellaFen.Client.Common.Helper and uses none of its types.
namespace MellaFen.Client.Common.Helper
{
}
