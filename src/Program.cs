using System;
using System.Windows.Forms;

namespace UI
{
    static class Program
    {
        public static BLL bll;

        [STAThread]
        static void Main(string[] args)
        {
            // The save file is the first argument, else save.bin in the working directory.
            bll = new BLL(args.Length > 0 ? args[0] : "save.bin");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
