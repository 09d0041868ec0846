/*
 * Looks up an image in a ResourceManager by the name of the property or field picked out by a
 * lambda.
 */
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Resources;

namespace Microsoft.Common
{
    /// <summary>
    /// 皮肤资源：按成员名在资源中查找图片
    /// </summary>
    public static class SkinObjectHelper
    {
        /// <summary>
        /// 资源中与_member成员同名的图片，没有时为null
        /// </summary>
        public static Image SkinImage<T>(T _obj, ResourceManager _resources, Expression<Func<T, Image>> _member)
        {
            // Only a plain member access such as x => x.Icon gives a MemberExpression; any other
            // body returns null without a lookup. _obj is never read.
            MemberExpression me = _member.Body as MemberExpression;
            return me == null ? null : _resources.GetObject(me.Member.Name) as Image;
        }
    }
}
