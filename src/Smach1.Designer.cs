using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 加解密
{
    partial class Smach1
    {
        private IContainer components;
        private ProgressBar progressBar1;
        private Label label1;
        private Label label2;
        private BackgroundWorker backgroundWorker1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Smach1));
            progressBar1 = new ProgressBar();
            label1 = new Label();
            label2 = new Label();
            backgroundWorker1 = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(4, 50);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(347, 28);
            progressBar1.Step = 1;
            progressBar1.Style = ProgressBarStyle.Continuous;
            progressBar1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font(SystemFonts.DefaultFont.FontFamily, 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label1.Location = new Point(10, 20);
            label1.Name = "label1";
            label1.Size = new Size(127, 14);
            label1.TabIndex = 1;
            label1.Text = "label1";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font(SystemFonts.DefaultFont.FontFamily, 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label2.Location = new Point(135, 20);
            label2.Name = "label2";
            label2.Size = new Size(55, 14);
            label2.TabIndex = 2;
            label2.Text = "label2";
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            // 
            // Smach1
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(357, 101);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(progressBar1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(365, 135);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(365, 135);
            this.Name = "Smach1";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Smach1";
            this.Load += new System.EventHandler(Smach1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
