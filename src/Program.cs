/*
 * Runs a Smach1 form, built from the first command-line argument, as the main window.
 */
using System;
using System.Windows.Forms;

namespace 加解密
{
    static class Program
    {
        /// <summary>
        /// 程序入口：参数为要粉碎的文件路径
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Launching without arguments throws IndexOutOfRangeException before any window opens.
            Application.Run(new Smach1(args[0]));
        }
    }
}
