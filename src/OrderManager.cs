namespace ICRSystem
{
    /// <summary>
    /// 工单与导出操作的共享参数
    /// </summary>
    public class OrderManager
    {
        /// <summary>
        /// 导出参数：由导出对话框填写，交给 InterfaceManager.ExportPackage
        /// </summary>
        public static ExportModel ExportModel { get; } = new ExportModel();
    }
}
