/*
 * Serializable, cloneable record of per-store item data, largely scale and label settings such as
 * weighing type, barcode type, tare and packaging. Every member is a private field wrapped by a
 * pass-through property with no validation. The numeric values tare and packweight are nullable,
 * so an absent value stays distinct from zero. Clone gives a shallow copy.
 */
using System;

namespace MellaFen.Client.Model
{
    /// <summary>商品数据更新表
    /// </summary>
    [Serializable]
    public class ItemBranch : ICloneable
    {
        /// <summary>
        /// Under [Serializable], runtime serialization writes these backing fields, so renaming one
        /// changes the serialized shape even if the property name stays the same.
        /// </summary>
        private string _flow;
        public string flow
        {
            get { return _flow; }
            set { _flow = value; }
        }
        private string _branch_no;
        /// <summary>
        /// 对应门店
        /// </summary>
        public string branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }
        private string _partno;
        public string partno
        {
            get { return _partno; }
            set { _partno = value; }
        }
        /// <summary>
        /// id and item_no are independent strings, and nothing here derives one from the other.
        /// </summary>
        private string _id;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _item_no;
        /// <summary>
        /// 商品号
        /// </summary>
        public string item_no
        {
            get { return _item_no; }
            set { _item_no = value; }
        }
        private string _weighing;
        /// <summary>
        /// 计重类型(F-计重 N-计件)
        /// </summary>
        public string weighing
        {
            get { return _weighing; }
            set { _weighing = value; }
        }
        private string _usedate;
        /// <summary>
        /// 生产日期
        /// </summary>
        public string usedate
        {
            get { return _usedate; }
            set { _usedate = value; }
        }
        /// <summary>
        /// Held as a string code, not an enum, so an unknown code is accepted and stored unchanged.
        /// </summary>
        private string _bartype;
        /// <summary>
        /// 条码类型(0-输标签4/7位码，1-输标签编码，2-输据码，3-电子秤物价码)
        /// </summary>
        public string bartype
        {
            get { return _bartype; }
            set { _bartype = value; }
        }
        private string _unit;
        /// <summary>
        /// 计量单位
        /// </summary>
        public string unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// Null means no tare was supplied; the property passes values through without range
        /// checks, so a negative tare is stored as given.
        /// </summary>
        private decimal? _tare;
        /// <summary>
        /// 皮重(推荐:kg)
        /// </summary>
        public decimal? tare
        {
            get { return _tare; }
            set { _tare = value; }
        }
        private string _packtype;
        /// <summary>
        /// 包装类型(0-无皮 1-扣皮 3-扣定皮)
        /// </summary>
        public string packtype
        {
            get { return _packtype; }
            set { _packtype = value; }
        }
        private decimal? _packweight;
        /// <summary>
        /// 包装数量(约占)
        /// </summary>
        public decimal? packweight
        {
            get { return _packweight; }
            set { _packweight = value; }
        }
        /// <summary>
        /// Kept as a string, unlike packweight, so any numeric comparison against the pack weight
        /// needs parsing by the caller.
        /// </summary>
        private string _packerror;
        /// <summary>
        /// 包装误差(&lt;包装数量占用)
        /// </summary>
        public string packerror
        {
            get { return _packerror; }
            set { _packerror = value; }
        }
        private string _account;
        /// <summary>
        /// 入数,硬件商品编码
        /// </summary>
        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private string _other1;
        /// <summary>
        /// 保ませ期(单位：天)
        /// </summary>
        public string other1
        {
            get { return _other1; }
            set { _other1 = value; }
        }
        private string _other2;
        /// <summary>
        /// 特殊商品标识:第2位:1-做法、2-条码、3-指定（s：服务性）、4-标签称重(标签支持加/减记里判断)
        /// </summary>
        public string other2
        {
            get { return _other2; }
            set { _other2 = value; }
        }
        private string _other3;
        /// <summary>
        /// other3 to other8 are unlabeled free-form strings with no defaults; like every string
        /// field here, they stay null until set.
        /// </summary>
        public string other3
        {
            get { return _other3; }
            set { _other3 = value; }
        }
        private string _other4;
        public string other4
        {
            get { return _other4; }
            set { _other4 = value; }
        }
        private string _other5;
        public string other5
        {
            get { return _other5; }
            set { _other5 = value; }
        }
        private string _other6;
        public string other6
        {
            get { return _other6; }
            set { _other6 = value; }
        }
        private string _other7;
        public string other7
        {
            get { return _other7; }
            set { _other7 = value; }
        }
        private string _other8;
        public string other8
        {
            get { return _other8; }
            set { _other8 = value; }
        }

        /// <summary>
        /// Defaults to false like any bool field; nothing in this class sets it, so whoever creates
        /// a record must mark it new.
        /// </summary>
        private bool _isNew;
        /// <summary>
        /// 新增的商品信息
        /// </summary>
        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }
        /// <summary>
        /// 浅复制
        /// </summary>
        /// <returns>ItemBranch</returns>
        public object Clone()
        {
            // Every field is a string, nullable decimal or bool, so the shallow copy shares no
            // mutable state and edits to the clone leave the source untouched.
            return MemberwiseClone();
        }
    }
}
