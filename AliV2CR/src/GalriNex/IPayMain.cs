/*
 * Declares a payment interface for COM callers, fixing its GUID and dispatch IDs 1 and 2 so that
 * late-bound calls keep resolving.
 */
using System;
using System.Runtime.InteropServices;

namespace GalriNex
{
    [GuidAttribute("C4D4A08E-51A9-4416-AAAD-7C2DC01EA8BF")]
    public interface IPayMain
    {
        [DispIdAttribute(1)]
        PayReturnToProduct Main(global::ZalreNoInfo payinfo);
        [DispId(2)]
        int AddGoodsDetail(global::ZalreNoInfo payinfo, string goods_id, string goods_name, String quantity, string price);
    }
}
