/*
 * Overwrites the file at the given path with zero bytes in blocks of m_size2 bytes on a background
 * worker, then truncates and deletes it. The constructor starts the worker at once. DoWork reports
 * up to 80 percent while overwriting and 100 after deletion, and ProgressChanged moves the bar.
 * RunWorkerCompleted shows an error or success message, sets m_bz and closes the window, which
 * Smach1_Closing keeps open until then. Parameter only returns fixed values through read-only
 * properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace 加解密
{
    public partial class Smach1 : Form
    {
        bool m_bz;//保证在只有线程结束才能关闭程序
        int m_size2 = 102400;//缓冲算法
        string m_path = "";//路径
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="path">路径</param>
        public Smach1(string path)
        {
            InitializeComponent();
            m_path = path;//路径
            backgroundWorker1.RunWorkerAsync();//开始多线程
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;//改变进度条图形
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null) MessageBox.Show(e.Error.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);//失败时显示错误
            else MessageBox.Show("调度成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // m_bz must be set before Close, or Smach1_Closing cancels the close.
            m_bz = true;
            Close();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            using (FileStream fs = new FileStream(m_path, FileMode.Open, FileAccess.Write))//文件
            {
                // Example: a 250,000-byte file with 102,400-byte blocks gives ceil(2.44) = 3
                // blocks.
                int blockCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fs.Length) / m_size2));//文件长度 / 缓冲容量
                // The overwrite fills 80 of the bar. With 3 blocks each step is about 26.67,
                // reported as 26, 53, 80. An empty file gives 0 blocks and no loop.
                decimal progressStep = blockCount > 0 ? 80m / blockCount : 0;//进度条长度 / 缓冲平均长度
                for (int i = 0; i < blockCount; i++)
                {
                    long blockLength = 0;//起始容量
                    // The last block is cut to the remaining bytes so the write never grows the
                    // file, here 250,000 - 204,800 = 45,200.
                    if (fs.Position + m_size2 < fs.Length) blockLength = m_size2;
                    else blockLength = fs.Length - fs.Position;//如果容量大于剩余数量就返回剩余数量
                    byte[] btar = new byte[blockLength];//缓冲1份容量
                    fs.Write(btar, 0, btar.Length);//写入
                    backgroundWorker1.ReportProgress(Convert.ToInt32(Math.Floor((i + 1) * progressStep)));//递加进度
                }
                fs.SetLength(0);//清空文件
                fs.Close();
            }
            File.Delete(m_path);//删除文件
            backgroundWorker1.ReportProgress(100);//进度条走满
        }

        private void Smach1_Load(object sender, EventArgs e)
        {
            Closing += new CancelEventHandler(Smach1_Closing);//关闭前
            // If the path has no backslash, LastIndexOf returns -1 and the whole path is shown.
            label2.Text = m_path.Substring(m_path.LastIndexOf(@"\") + 1);//程序显示文件名
        }

        private void Smach1_Closing(object sender, CancelEventArgs e)
        {
            if (!m_bz) e.Cancel = true;//保证在只有线程结束才能关闭程序
            else e.Cancel = false;//否则可以关闭程序
        }
    }
    class Parameter
    {
        string key = "PRIMARY_KEY_PLACEHOLDER";
        string key1 = "SECONDARY_KEY_PLACEHOLDER";
        int m_size2 = 102400;//缓冲算法
        /// <summary>
        /// 缓冲容量高
        /// </summary>
        public int m_size
        {
            get { return m_size2; }
        }
        public int m_size1
        {
            // One less than m_size, that is 102,399.
            get { return m_size - 1; }
        }
        public string PrimaryKey
        {
            get { return key; }
        }
        public string keys1
        {
            get { return  key1; }
        }
    }
}
