namespace MellaFen.WebApi.Client.Common.Request
{
}
