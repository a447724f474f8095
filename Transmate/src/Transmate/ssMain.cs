using DevExpress.XtraSplashScreen;

namespace Transmate
{
    /// <summary>
    /// 启动画面:Program.Main显示,主窗口载入后关闭
    /// </summary>
    public partial class ssMain : SplashScreen
    {
        public ssMain()
        {
            InitializeComponent();
        }
    }
}
