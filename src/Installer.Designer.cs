namespace QUANONEX.Scanner.Install
{
    [System.ComponentModel.RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components = null;

        public Installer()
        {
            InitializeComponent();
            this.AfterInstall += Installer_AfterInstall;

        }
        private void Installer_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            var dir = Context.Parameters["targetdir"];
            string[] strs =
            {
                "add HKCR\\scannerClient /f /ve  /d \"URL:scannerClient\" ",
                "add HKCR\\scannerClient /f /v \"URL Protocol\"  /d \"\" ",
                "add HKCR\\scannerClient\\shell /f /ve  /d \"open\" ",
                $"add HKCR\\scannerClient\\shell\\open\\command /f /ve  /d \"\\\"{dir.Replace("'","")}\\QUANONEXScannerClient.exe\\\"  \\\"%1\\\"\" "
            };
            foreach (string s in strs)
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process()
                {
                    StartInfo = { FileName = "reg.exe", Arguments = s,
                        UseShellExecute = false, RedirectStandardInput = true,
                        RedirectStandardOutput = true, CreateNoWindow = true }
                };
                p.Start();
                p.StandardInput.WriteLine("exit");
                p.WaitForExit();
                if (p.ExitCode != 0) throw new System.Configuration.Install.InstallException($"reg.exe {s}exited with {p.ExitCode}");
                p.Close();
            }


        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
