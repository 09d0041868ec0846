/*
 * Updates a desktop client in place, all on the UI thread, and stays responsive by calling
 * Application.DoEvents and Refresh between blocking steps. When the form is first shown it kills
 * every running process named by _OperName and backs up the previous package into a folder named
 * for the day. It then downloads the package from the URL passed as the first command-line
 * argument and extracts it into downloadtemp. Next it copies that tree over the startup folder,
 * ticks the step check boxes, closes the form and launches the client executable. Any exception in
 * the main sequence shows a message box and enables the close button instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Microsoft.Win32;

namespace MellaFen.Client.CloudCYUpdate
{
    public class FrmCYUpdate : Form
    {
        /// <summary>
        /// Default caption for message boxes; the constructor replaces it when the client
        /// assembly's file version can be read.
        /// </summary>
        private string _appName = "示例天店餐饮 V1.0";
        /// <summary>
        /// Used three ways: as the assembly name to load, as the process name to kill, and as the
        /// base name of the executable to start.
        /// </summary>
        private string _OperName = "MellaFen.Client.CY";
        private string _Url ;
        /// <summary>
        /// Extraction folder; it keeps its trailing backslash because it is concatenated with file
        /// names and passed to the extractors.
        /// </summary>
        private string zipTempPath = Application.StartupPath + @"\downloadtemp\";
        private string updateFilePath = Application.StartupPath;
        //压缩包文件名称
        string _zipFileName = "td365cy.zip";

        private IContainer components;
        private Panel panelEx1;
        private Label labelEx1;
        private Panel panelEx2;
        /// <summary>
        /// The four check boxes are disabled in the designer, so only code ticks them, one per
        /// finished step.
        /// </summary>
        private CheckBox lbRelease;
        private CheckBox lbDownload;
        private CheckBox lbCheck;
        private ProgressBar pbDownload;
        private Label lbInfos;
        private Panel panelEx3;
        private CheckBox lbUpdate;
        private Button btnClose;

        /// <summary>
        /// args[0] is required, and an empty array throws before the form exists. Version lookup
        /// failures are swallowed, leaving the default caption.
        /// </summary>
        public FrmCYUpdate(string[] args)
        {
            InitializeComponent();
            _Url = args[0];
            try
            {
                Assembly asm = Assembly.Load(_OperName);
                object[] objs = asm.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
                if (objs.Length >0)
                {
                    string appVerson = ((AssemblyFileVersionAttribute)objs[0]).Version;
                    _appName = "天店餐饮收银标准版windows客户端 V" + appVerson;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wired to Shown rather than Load, so the window is painted (Visible plus DoEvents) before
        /// the blocking kill, copy and download work starts.
        /// </summary>
        private void FrmCYUpdate_Load(object sender, EventArgs e)
        {
            Visible = true;
            Application.DoEvents();
            IsAppStart(_OperName);
            //备份数据库文件夹
            string tmpSavePath = Application.StartupPath + @"\updatebak\" + DateTime.Today.ToString("yyyyMMdd") + @"\";
            Application.DoEvents();
            // The backup folder is keyed by day, so several runs on the same day overwrite the
            // same backup copy.
            if (!Directory.Exists(tmpSavePath))
            {
                Directory.CreateDirectory(tmpSavePath);
            }

            //需要备份文件
            List<string> bitFileList = new List<string>();
            bitFileList.Add(_zipFileName);

            //备份文件
            foreach (string mergeFileName in bitFileList)
            {
                string sourceFileName = string.Format("{0}\\{1}", Application.StartupPath, mergeFileName);
                string targetFileName = string.Format("{0}\\{1}", tmpSavePath, mergeFileName);
                try
                {
                    // File.Copy with overwrite fails on a read-only target, so the attribute is
                    // reset first; any backup error is ignored and the update continues.
                    if (File.Exists(targetFileName))
                    {
                        File.SetAttributes(targetFileName, FileAttributes.Normal);
                    }
                    if (File.Exists(sourceFileName))
                    {
                        File.Copy(sourceFileName, targetFileName, true);
                    }
                }
                catch
                {
                }
            }
            Application.DoEvents();
            UpdateProcedure();
        }

        
        //安装.net4.0 完整版
        public void InstallFramework4()
        {
            // Returns without doing anything if the .NETFramework key is missing or any subkey
            // name starts with "v4.0". Otherwise it fetches the installer from the same folder as
            // the update URL and starts it. For example, .../dl/td365cy.zip becomes
            // .../dl/dotNetFx40_Full_x86_x64.exe.
            try
            {
                var subSubKey = "software\\microsoft\\.netframework";
                using (var rk = Registry.LocalMachine.OpenSubKey(subSubKey, false))
                {
                    if (rk == null)
                    {
                        return;
                    }
                    foreach (var subkeyName in rk.GetSubKeyNames())
                    {
                        if (subkeyName.StartsWith("v4.0"))
                        {
                            return;
                        }
                    }
                    string updateNetpath = AppDomain.CurrentDomain.BaseDirectory + "UpdateNet\\";//升级文件放置路径
                    //创建文件夹
                    if (!Directory.Exists(updateNetpath))
                    {
                        Directory.CreateDirectory(updateNetpath);
                    }
                    string netname = "UpdateNet\\dotNetFx40_Full_x86_x64.exe";//下载的升级文件存储路径和名称;
                    if (!File.Exists(netname))
                    {
                        lbInfos.Text = "本机不存在.net4.0,正在进行下载";
                        string newurl = _Url.Substring(0, _Url.LastIndexOf('/')) + "/" + "dotNetFx40_Full_x86_x64.exe" ;
                        DownLoadFile(newurl, netname, pbDownload);
                    }
                    lbInfos.Text = ".net4.0下载完成，请点击安装";
                    Thread.Sleep(1000);
                    Process.Start(new ProcessStartInfo { WorkingDirectory = updateNetpath, FileName = ("dotNetFx40_Full_x86_x64.exe") });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 检测应用程序是否开启
        /// </summary>
        /// <param name="AppName"></param>
        /// <returns></returns>
        private bool IsAppStart(string AppName)
        {
            // Each pass kills only the first matching process and waits for it to exit, then
            // queries again until none remain. Any exception, such as access being denied, ends
            // the loop silently, and the method always returns true.
            try
            {
                while (1>0)
                {
                    Process[] myprocess = Process.GetProcessesByName(AppName);//获取AppName进程
                    if (myprocess.Length == 0)
                    {
                        break;
                    }
                    Application.DoEvents();
                    myprocess[0].Kill();
                    myprocess[0].WaitForExit();
                    myprocess[0].Close();
                }

            }
            catch  
            {
                
            }
            return true;
        }
        /// <summary>
        /// 更新文件
        /// </summary>
        private void UpdateProcedure()
        {
            try
            {
                lbInfos.Text = "正在检测网络环境，请等待.....";
                lbInfos.Refresh();
                //更新进度条
                pbDownload.Value = 0;
                lbCheck.Checked = true;
                lbInfos.Text = "开始下载升级包，请等待....";
                lbInfos.Refresh();
                //删除升级包
                string zipPath = string.Format("{0}\\{1}", Application.StartupPath, _zipFileName);
                // DownLoadFile opens with FileMode.OpenOrCreate, which does not truncate, so
                // deleting the old package first keeps stale trailing bytes out of the new file.
                if (File.Exists(zipPath)) File.Delete(zipPath);
                DownLoadFile(_Url, _zipFileName, pbDownload);
                lbInfos.Text = string.Format("升级包下载完毕！", _zipFileName);
                lbInfos.Refresh();
                lbDownload.Checked = true;
                lbInfos.Text = string.Format("解压[{0}]升级包，请等待....", _zipFileName);
                lbInfos.Refresh();

                // The format is chosen by substring of the file name, not by content.
                // Encoding.Default makes DotNetZip read entry names in the system ANSI code page.
                if (_zipFileName.ToLower().Contains("zip"))
                {
                    using (ZipFile zip = new ZipFile(zipPath, Encoding.Default))
                    {
                        zip.ExtractAll(zipTempPath,ExtractExistingFileAction.OverwriteSilently );
                    }
                }
                else
                {
                    // Stops early only when starting WinRAR fails. A name containing neither "zip"
                    // nor "rar" skips extraction and copies whatever is already in the temp
                    // folder.
                    if(_zipFileName.ToLower().Contains("rar") && !uncompress(zipPath,zipTempPath))
                    return;
                }
                UpdateFileCompleted(zipTempPath);
                Thread.Sleep(500);
                lbRelease.Checked = true;
                lbUpdate.Checked = true;
                Thread.Sleep(1000);
                //启动Client
                StartApplication();
            }
            catch (Exception res)
            {
                // The inner exception's message is preferred when present, since wrapped errors
                // carry the useful text there.
                MessageBox.Show("升级失败!错误信息: " + (res.InnerException ?? res).Message, _appName);
                btnClose.Enabled = true;
            }
        }
        /// <summary>
        /// 启动应用程序
        /// </summary>
        private void StartApplication()
        {
            // Close only requests that the form close; the rest of this method still runs, so the
            // client is started after that request.
            string strExeFilePath = Application.StartupPath + Path.DirectorySeparatorChar + _OperName + ".exe";
            //退出当前程序
            Close();
            if (File.Exists(strExeFilePath))
            {
                Process.Start(new ProcessStartInfo { FileName = strExeFilePath, WorkingDirectory = Application.StartupPath + Path.DirectorySeparatorChar });
            }
        }
        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="URL"></param>
        /// <param name="Filename"></param>
        /// <param name="Prog"></param>
        public void DownLoadFile(string URL, string Filename, ProgressBar Prog)
        {
            // Streams the response in 1024-byte chunks into a file under the startup folder,
            // advancing the progress bar as it goes. A ContentLength of -1 (unknown) leaves
            // Maximum at its current value, and the bar is clamped to it. Example: a 250000-byte
            // body sets Maximum to 250000, and after three full reads Value is 3072.
            string tempFileName = Application.StartupPath + "\\" + Filename;
            HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(URL);
            Myrq.Method = "GET";
            HttpWebResponse myrp = (HttpWebResponse)Myrq.GetResponse();
            long totalBytes = myrp.ContentLength;
            if (totalBytes >= 0) Prog.Maximum = (int)totalBytes;
            Stream st = myrp.GetResponseStream();
            Stream so = new FileStream(tempFileName, FileMode.OpenOrCreate, FileAccess.Write);
            long totalDownloadedByte = 0;
            byte[] by = new byte[1024];
            int osize = st.Read(by, 0, (int)by.Length);
            while (osize > 0)
            {
                totalDownloadedByte = osize + totalDownloadedByte;
                Application.DoEvents();
                so.Write(by, 0, osize);
                so.Flush();
                osize = st.Read(by, 0, (int)by.Length);
                // This runs after the next Read, so it reflects only the bytes already written;
                // clamping keeps Value from exceeding Maximum when the server sent more than it
                // announced.
                if (Prog.Maximum < totalDownloadedByte)
                {
                    Prog.Value = Prog.Maximum;
                }
                else
                {
                    Prog.Value = (int)totalDownloadedByte;
                }
            }
            so.Close();
            st.Close();
            lbInfos.Text = string.Format("升级包[{0}]下载完毕！", Filename);
            lbInfos.Refresh();
            Prog.Value = Prog.Maximum - 2;
            Thread.Sleep(500);
        }

        /// <summary>
        /// Nothing is copied when the extraction folder does not exist.
        /// </summary>
        private void UpdateFileCompleted(string TempPath)
        {
            if (Directory.Exists(TempPath))
            {
                CopyDirectory(TempPath, Application.StartupPath);
            }
        }

        /// <summary>
        /// Recursively copies files and then subfolders, overwriting existing files. The guard is a
        /// plain case-insensitive prefix test on full paths. Copying C:\app\downloadtemp into
        /// C:\app passes because C:\app does not start with the longer path.
        /// </summary>
        private void CopyDirectory(string srcDir, string tgtDir)
        {
            DirectoryInfo source = new DirectoryInfo(srcDir);
            DirectoryInfo target = new DirectoryInfo(tgtDir);
            if (target.FullName.StartsWith(source.FullName, StringComparison.CurrentCultureIgnoreCase))
            {
                throw new Exception("父目录不能拷贝到子目录！");
            }
            if (!source.Exists)
            {
                return;
            }
            if (!target.Exists)
            {
                target.Create();
            }
            FileInfo[] files = source.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                try
                {
                    // Any file whose name contains the updater's own name is skipped, so the
                    // updater never overwrites its own files.
                    if (files[i].Name.Contains("MellaFen.Client.CloudCYUpdate"))
                    {
                        continue;
                    }
                    string fileUri = target.FullName + "\\" + files[i].Name;
                    if (File.Exists(fileUri))
                    {
                        // Setting only Archive clears read-only, which would otherwise make the
                        // overwriting copy fail.
                        File.SetAttributes(fileUri, FileAttributes.Archive);
                    }
                    File.Copy(files[i].FullName, fileUri, true);
                }
                catch (Exception exp)
                {
                    // A per-file failure is shown to the user, but the loop keeps copying the
                    // remaining files and folders.
                    MessageBox.Show(exp.Message);
                }            
            }
            DirectoryInfo[] dirs = source.GetDirectories();
            for (int j = 0; j < dirs.Length; j++)
            {
                CopyDirectory(dirs[j].FullName, target.FullName + @"\" + dirs[j].Name);
            }
        }
        
        /// <summary>
        /// Locates WinRAR through the default value of its App Paths registry key and runs its X
        /// command hidden. The archive and destination paths are quoted, and the destination gets
        /// exactly one trailing backslash. It returns true as soon as the process starts, without
        /// waiting for extraction to finish. Any failure, including a missing key, returns false.
        /// </summary>
        private bool uncompress(string rarfilepath, string filepath)
        {
            try
            {
                if (!Directory.Exists(filepath)) Directory.CreateDirectory(filepath);
                //用来获取Winrar安装路径.
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WinRAR.exe");
                string winrarPath = rk.GetValue("").ToString();
                rk.Close();
                winrarPath = winrarPath.Substring(1, winrarPath.Length - 7);
                //文件和目录中如果出现空格的话winrar是不管的,必须给文件和路径名加上双引号
                //x命令是告诉winrar用绝对路径解压
                string arguments = " X \"" + rarfilepath + "\" \"" + filepath.TrimEnd('\\') + "\\\"";
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = winrarPath;
                si.Arguments = arguments;
                si.WindowStyle = ProcessWindowStyle.Hidden;//winrar窗口隐藏
                Process p = new Process();
                p.StartInfo = si;
                p.Start();
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 367x307 borderless, centred window with a title bar panel, a progress panel
        /// and a button panel. It hooks Shown, not Load, to start the update.
        /// </summary>
        private void InitializeComponent()
        {
            panelEx1 = new Panel();
            labelEx1 = new Label();
            panelEx2 = new Panel();
            lbUpdate = new CheckBox();
            lbRelease = new CheckBox();
            lbDownload = new CheckBox();
            lbCheck = new CheckBox();
            pbDownload = new ProgressBar();
            lbInfos = new Label();
            panelEx3 = new Panel();
            btnClose = new Button();
            panelEx1.SuspendLayout();
            panelEx2.SuspendLayout();
            panelEx3.SuspendLayout();
            SuspendLayout();
            // 
            // panelEx1
            // 
            panelEx1.BackColor = Color.FromArgb(143, 143, 143);
            panelEx1.Controls.Add(labelEx1);
            panelEx1.ForeColor = Color.Transparent;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(367, 55);
            panelEx1.TabIndex = 0;
            // 
            // labelEx1
            // 
            labelEx1.AutoSize = true;
            labelEx1.BackColor = Color.Transparent;
            labelEx1.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            labelEx1.Location = new Point(95, 12);
            labelEx1.Name = "labelEx1";
            labelEx1.Size = new Size(172, 27);
            labelEx1.TabIndex = 0;
            labelEx1.Text = "天店在线升级程序";
            // 
            // panelEx2
            // 
            panelEx2.BackColor = SystemColors.Control;
            panelEx2.Controls.Add(lbUpdate);
            panelEx2.Controls.Add(lbRelease);
            panelEx2.Controls.Add(lbDownload);
            panelEx2.Controls.Add(lbCheck);
            panelEx2.Controls.Add(pbDownload);
            panelEx2.Controls.Add(lbInfos);
            panelEx2.Location = new Point(2, 58);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new Size(364, 200);
            panelEx2.TabIndex = 1;
            // 
            // lbUpdate
            // 
            lbUpdate.AutoSize = true;
            lbUpdate.Enabled = false;
            lbUpdate.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbUpdate.Location = new Point(22, 150);
            lbUpdate.Name = "lbUpdate";
            lbUpdate.Size = new Size(75, 21);
            lbUpdate.TabIndex = 5;
            lbUpdate.Text = "更新文件";
            lbUpdate.UseVisualStyleBackColor = true;
            // 
            // lbRelease
            // 
            lbRelease.AutoSize = true;
            lbRelease.Enabled = false;
            lbRelease.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbRelease.Location = new Point(22, 128);
            lbRelease.Name = "lbRelease";
            lbRelease.Size = new Size(87, 21);
            lbRelease.TabIndex = 4;
            lbRelease.Text = "解压升级包";
            lbRelease.UseVisualStyleBackColor = true;
            // 
            // lbDownload
            // 
            lbDownload.AutoSize = true;
            lbDownload.Enabled = false;
            lbDownload.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbDownload.Location = new Point(22, 106);
            lbDownload.Name = "lbDownload";
            lbDownload.Size = new Size(87, 21);
            lbDownload.TabIndex = 3;
            lbDownload.Text = "下载升级包";
            lbDownload.UseVisualStyleBackColor = true;
            // 
            // lbCheck
            // 
            lbCheck.AutoSize = true;
            lbCheck.Enabled = false;
            lbCheck.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbCheck.Location = new Point(22, 84);
            lbCheck.Name = "lbCheck";
            lbCheck.Size = new Size(99, 21);
            lbCheck.TabIndex = 2;
            lbCheck.Text = "检测网络环境";
            lbCheck.UseVisualStyleBackColor = true;
            // 
            // pbDownload
            // 
            pbDownload.Location = new Point(22, 44);
            pbDownload.Name = "pbDownload";
            pbDownload.Size = new Size(317, 23);
            pbDownload.TabIndex = 1;
            // 
            // lbInfos
            // 
            lbInfos.AutoSize = true;
            lbInfos.BackColor = Color.Transparent;
            lbInfos.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbInfos.Location = new Point(19, 24);
            lbInfos.Name = "lbInfos";
            lbInfos.Size = new Size(164, 17);
            lbInfos.TabIndex = 0;
            lbInfos.Text = "正在检测网络环境，请等待....";
            // 
            // panelEx3
            // 
            panelEx3.BackColor = SystemColors.Control;
            panelEx3.Controls.Add(btnClose);
            panelEx3.Location = new Point(2, 256);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new Size(364, 48);
            panelEx3.TabIndex = 2;
            // 
            // btnClose
            // 
            btnClose.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnClose.Location = new Point(264, 16);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 25);
            btnClose.TabIndex = 0;
            btnClose.Text = "退出(Esc)";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // FrmCYUpdate
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(367, 307);
            Controls.Add(panelEx3);
            Controls.Add(panelEx2);
            Controls.Add(panelEx1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmCYUpdate";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "天店 在线升级";
            Shown += new EventHandler(FrmCYUpdate_Load);
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            panelEx2.ResumeLayout(false);
            panelEx2.PerformLayout();
            panelEx3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
