using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Every run of the form stays on one thread: under Mono a second Application.Run on another thread hung.
[assembly: CollectionBehavior(MaxParallelThreads = 1)]

namespace 加解密.Tests
{
    public class Smach1Tests
    {
        // Runs the program's own Main on the file. The thread pool is held busy until the dialog has
        // been asked to close, so the request comes while the work waits to run; then a timer on the
        // same thread dismisses the box, which must come up over the still open dialog: "调度成功"
        // under "提示", or under "错误" when the work fails, as on a file that is missing (length -1).
        [Theory]
        [InlineData(250000, "提示")]
        [InlineData(0, "提示")]
        [InlineData(-1, "错误")]
        public void ShredsTheFileAndRefusesToCloseUntilDone(int length, string caption)
        {
            string path = Path.GetTempFileName();
            if (length < 0) File.Delete(path);
            else File.WriteAllBytes(path, Enumerable.Repeat((byte)0x5A, length).ToArray());
            ThreadPool.GetMaxThreads(out int workers, out int ports);
            ThreadPool.GetMinThreads(out int fewest, out _);
            ThreadPool.SetMaxThreads(fewest, ports);
            ManualResetEvent gate = new ManualResetEvent(false);
            for (int i = 0; i < fewest; i++) ThreadPool.QueueUserWorkItem(_ => gate.WaitOne());
            bool closeTried = false, closeWhileWorking = false, boxOverOpenDialog = false;
            string boxCaption = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.OfType<Smach1>().FirstOrDefault();
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Smach1));
                if (!closeTried && dialog != null)
                {
                    closeTried = true;
                    closeWhileWorking = length < 0 || File.Exists(path);
                    dialog.Close();
                    gate.Set();
                }
                else if (box != null)
                {
                    boxOverOpenDialog = dialog != null && !dialog.IsDisposed;
                    boxCaption = box.Text;
                    box.Close();
                }
            };
            timer.Start();
            typeof(Smach1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { path } });
            timer.Dispose();
            gate.Set();
            ThreadPool.SetMaxThreads(workers, ports);
            Assert.True(closeWhileWorking);
            Assert.True(boxOverOpenDialog);
            Assert.Equal(caption, boxCaption);
            Assert.False(File.Exists(path));
        }
    }
}
