namespace garleTor {

    internal sealed partial class Globals {

        private Globals() {
        }

        internal static ThisAddIn ThisAddIn { get; set; }

        internal static ThisRibbonCollection Ribbons { get; } = new ThisRibbonCollection();
    }

    internal sealed partial class ThisRibbonCollection {

        internal Ribbon Ribbon {
            get { return Globals.ThisAddIn.Ribbon; }
        }
    }
}
