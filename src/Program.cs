using System;
using System.Windows.Forms;

namespace Ber
{
    static class Program
    {
        /// <summary>
        /// A főablak. A program minden része ezen keresztül éri el az állapotsort és a menüt.
        /// </summary>
        public static FoForm foForm;

        /// <summary>
        /// Teszt mód: a főablakban Ctrl+Alt+T kapcsolja, "teszt" indítási paraméter kapcsolja be.
        /// </summary>
        public static bool TestMod;

        [STAThread]
        static void Main(string[] args)
        {
            log4net.Config.XmlConfigurator.Configure();
            TestMod = Array.Exists(args, a => a.Equals("teszt", StringComparison.OrdinalIgnoreCase));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            foForm = new FoForm();
            Application.Run(foForm);
        }
    }
}
