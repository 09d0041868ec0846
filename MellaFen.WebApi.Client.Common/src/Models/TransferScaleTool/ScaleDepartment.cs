/*
 * Links a DepartmentNo to a ClsNo value for the scale transfer tool.
 */
namespace MellaFen.WebApi.Client.Common.Models.TransferScaleTool
{
    public class ScaleDepartment
    {
        public string DepartmentNo { get; set; }
        public string ClsNo { get; set; }
    }
}
