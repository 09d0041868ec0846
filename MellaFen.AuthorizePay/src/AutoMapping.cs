namespace MellaFen.AuthorizePay
{
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// 按同名可写属性把一个对象的值复制到新的目标对象
    /// </summary>
    internal static class AutoMapping
    {
        /// <summary>
        /// Makes a shallow copy, so reference values are shared. Names must match exactly, types
        /// must be assignable and indexers are skipped. A null source gives a fresh TDst.
        /// </summary>
        public static TDst ChangeAs<TSrc, TDst>(TSrc source) where TDst : new()
        {
            TDst target = new TDst();
            if (source == null)
            {
                return target;
            }
            // Uses the runtime type, so properties declared on a derived source are matched too.
            PropertyInfo[] sourceProperties = source.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo tp in typeof(TDst).GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                PropertyInfo sp = sourceProperties.FirstOrDefault(p => p.Name == tp.Name && p.CanRead && p.GetIndexParameters().Length == 0);
                if (sp != null && tp.CanWrite && tp.GetIndexParameters().Length == 0 && tp.PropertyType.IsAssignableFrom(sp.PropertyType))
                {
                    tp.SetValue(target, sp.GetValue(source, null), null);
                }
            }
            return target;
        }
    }
}
