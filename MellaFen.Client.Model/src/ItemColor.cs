/*
 * Declares two attributes for tagging model members; neither contains logic beyond storing
 * Identity.
 */
using System;

namespace MellaFen.Client.Model
{
    public class PrimaryKeyAttribute : Attribute
    {
        /// <summary>
        /// 1-主键且自增长
        /// </summary>
        public int Identity { get; set; }
    }
    public class UniqueIdentifierAttribute : Attribute { }
}
