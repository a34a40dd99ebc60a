// Zastupce za WPF PresentationFramework, ktery Mono nema: jen rozmery hlavni obrazovky,
// ktere pouziva PrehledZadatelu.btnExportDat_Click.
namespace System.Windows
{
    public static class SystemParameters
    {
        public static double PrimaryScreenWidth
        {
            get { return Forms.Screen.PrimaryScreen.Bounds.Width; }
        }

        public static double PrimaryScreenHeight
        {
            get { return Forms.Screen.PrimaryScreen.Bounds.Height; }
        }
    }
}
