/*
 * Starts the application by running Form1's message loop on an STA main thread.
 */
using System;
using System.Windows.Forms;

namespace flower
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
