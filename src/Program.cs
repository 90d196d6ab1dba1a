using System;
using System.IO;
using System.Windows.Forms;

namespace rtp1 {

    public static class Program {

        /// <summary>
        /// The folder img holds temp.bmp, the shrunken drawing that the canvas's MouseUp saves.
        /// </summary>
        [STAThread]
        public static void Main() {
            Directory.CreateDirectory("img");
            Application.Run(new frm_main());
        }
    }
}
