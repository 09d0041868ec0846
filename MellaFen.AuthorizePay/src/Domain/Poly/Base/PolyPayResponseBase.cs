namespace MellaFen.AuthorizePay.Domain.Poly.Base
{
    public partial class PolyPayResponseBase : ResponseBase
    {
    }
}
