/*
 * Serializable plain holder of one item's id, names, mnemonic, image path and price, with an
 * untyped Data slot for anything else.
 */
using System;

namespace MellaFen.Controls
{
    [Serializable]
    public class ItemData
    {
        public virtual long ItemId { get; set; }
        public virtual string ItemName { get; set; }
        public virtual string ItemShortName { get; set; }
        public virtual string Mnemonic { get; set; }
        public virtual string ImagePath { get; set; }
        public virtual decimal CostPrice { get; set; }

        public object Data { get; set; }
    }
}
