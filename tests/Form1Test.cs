/*
 * Checks that showing Form1 runs its Load hashing and that its button writes Curtail.lnk holding
 * the executable path.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Curtail
{
    public class Form1Test
    {
        [Fact]
        public void LoadHashesFile()
        {
            File.WriteAllText("abc", "abc");
            Program.openFileName = "abc";
            new Form1().Show();
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Program.valueMD5);
            Assert.StartsWith("a9993e36", Program.valueSHA1);
            Assert.StartsWith("ba7816bf", Program.valueSHA256);
            Assert.StartsWith("cb00753f", Program.valueSHA384);
            Assert.StartsWith("ddaf35a1", Program.valueSHA512);
        }

        [Fact]
        public void ButtonSavesShortcut()
        {
            // An empty name makes Load skip hashing, so this test covers only the button.
            // Controls[1] is the button because the constructor adds it second.
            Program.openFileName = "";
            var form = new Form1();
            form.Show();
            ((Button)form.Controls[1]).PerformClick();
            Assert.Equal(Application.ExecutablePath, File.ReadAllText("Curtail.lnk"));
        }
    }
}
