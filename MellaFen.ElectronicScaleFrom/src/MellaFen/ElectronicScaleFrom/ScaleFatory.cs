namespace MellaFen.ElectronicScaleFrom
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The scale brands the tool knows, found by their GetName().
    /// </summary>
    public static class ScaleFatory
    {
        public static readonly List<ScalesBase> All = new List<ScalesBase>
        {
            new DahuaScale(), new AclasScale(), new AclasScale_LS6X(), new YiJiaYiScale()
        };

        public static ScalesBase GetScale(string name)
        {
            return All.FirstOrDefault(n => n.GetName() == name);
        }
    }
}
