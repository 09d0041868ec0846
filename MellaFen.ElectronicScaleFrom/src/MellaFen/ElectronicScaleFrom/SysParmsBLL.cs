namespace MellaFen.ElectronicScaleFrom
{
    /// <summary>
    /// <para>创建日期：2020年-7月-7日</para> 
    /// <para>功能描述：电子称系统参数DAL方法</para>
    /// <para>完整路径：EVMETORTools/MellaFen.ElectronicScaleForm/EVMETOR.ElectronicScaleForm/BLL/SysParmsBLL.cs</para>
    /// </summary>
    public class SysParmsBLL
    {
        Sqlite_SysParms _SysParms = new Sqlite_SysParms();
        /// <summary>
        /// <para>创建日期：2020年-7月-7日</para>
        /// <para>功能描述：获取参数</para>
        /// </summary>
        /// <param name="keyid">参数键</param>
        /// <param name="defaultValue">参数默认值</param>
        /// <returns></returns>
        public string GetSysParm(string keyid, string defaultValue)
        {
            // When the key is missing, whatever Sqlite_SysParms makes of defaultValue is returned
            // unchanged.
            return _SysParms.GetSysParm(keyid, defaultValue);
        }
        /// <summary>
        /// <para>创建日期：2020年-7月-7日</para>
        /// <para>功能描述：保存参数</para>
        /// </summary>
        /// <param name="menu">菜单名</param>
        /// <param name="keyId">参数键</param>
        /// <param name="keyValue">参数值</param>
        public void SetSysParm(string menu, string keyId, string keyValue)
        {
            // The fourth argument is always "None"; callers of this class cannot set it.
            _SysParms.SetSysParm(menu, keyId, keyValue, "None");
        }
    }
}
