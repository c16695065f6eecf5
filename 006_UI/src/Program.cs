using System;
using System.Windows.Forms;
using Transformer;
using Types;
using XpaCore;

namespace UI
{
    internal static class Program
    {
        /// <summary>
        /// Starts the programming application: the transformer over the "data" folder beside the
        /// program, the splash while the main window loads, then the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            MainForm.SetUpExceptionHandling();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var transformer = new TransformerCore(new DatFilePath { RadioAssemblyPath = "RadioAssemblyData" }, CommonGlobals.ApplicationVersion);
            ProjectGlobals.TransformerInterface = transformer;

            var splash = new Splash();
            splash.Show(transformer.TierRepository);

            using (var mainForm = new MainForm(transformer))
            {
                mainForm.Shown += (sender, e) => splash.Close();
                Application.Run(mainForm);
            }
        }
    }
}
