namespace MellaFen.AuthorizePay
{
    enum RoundStyle
    {
        None,
        All,
        Left,
        Right,
        Top,
        Bottom
    }
}
