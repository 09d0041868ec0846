/*
 * Base for scale drivers. Each subclass names itself, formats items as text and downloads them to
 * scales. Path is the application base directory, which subclasses join to file names without
 * adding a separator.
 */
namespace MellaFen.ElectronicScaleFrom
{
    using System;
    using System.Collections.Generic;

    public abstract class ScalesBase
    {
        protected ScalesBase()
        {
        }

        public abstract bool Download(List<Scales> scales, List<ItemPararm> items, Parameter parameter, out string msg);
        public abstract string ExportFormat(List<ItemPararm> items);
        public abstract string GetName();

        public string Path
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory;
            }
        }
    }
}
