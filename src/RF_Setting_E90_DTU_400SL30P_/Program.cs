/*
 * Turns on visual styles and GDI text rendering, then runs the E90_DTU_400SL30P form on a
 * single-threaded apartment thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace RF_Setting_E90_DTU_400SL30P_
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new E90_DTU_400SL30P());
        }
    }

}
