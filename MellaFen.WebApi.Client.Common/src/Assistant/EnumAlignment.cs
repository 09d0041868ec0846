/*
 * Names left, center and right alignment, numbered 0 to 2.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    /// <summary>
    /// 对齐方式
    /// </summary>
    public enum EnumAlignment
    {
        Left,
        Center,
        Right
    }
}
