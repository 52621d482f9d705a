namespace CodeLibrary.Components
{
    /// <summary>
    /// 节点类型，其数值保存在数据库中
    /// </summary>
    public enum emNodeType
    {
        /// <summary>文件夹</summary>
        Floder = 0,
        /// <summary>代码文件</summary>
        File = 1
    }
}
