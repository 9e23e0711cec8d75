/*
 * Shows a window that, on load, hashes the file named in Program.openFileName with MD5, SHA-1,
 * SHA-256, SHA-384 and SHA-512. It stores each hex digest in a Program field and lists all five in
 * a read-only text box. Its button uses the WScript.Shell COM object to create Curtail.lnk,
 * pointing at the running executable, in the user's SendTo folder.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using IWshRuntimeLibrary;
using Microsoft.VisualBasic;

namespace Curtail
{
    class Form1 : Form
    {
        TextBox textBox = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };
        Button button = new Button { Text = "Добавить в «Отправить»", Dock = DockStyle.Bottom };

        public Form1()
        {
            Text = "Curtail";
            Controls.Add(textBox);
            Controls.Add(button);
            Load += Form1_Load;
            button.Click += Button_Click;
        }

        /// <summary>
        /// Opens the file again on each call, so Load reads it five times. Digest bytes become
        /// lowercase hex without dashes, e.g. AB-0F becomes ab0f.
        /// </summary>
        static string Hash(HashAlgorithm algorithm)
        {
            using (var stream = File.OpenRead(Program.openFileName))
            {
                return BitConverter.ToString(algorithm.ComputeHash(stream)).Replace("-", "").ToLower();
            }
        }

        void Form1_Load(object sender, EventArgs e)
        {
            // An empty name means there is nothing to hash, so the text box stays blank.
            if (Program.openFileName == "")
            {
                return;
            }
            textBox.Text = Program.openFileName
                + "\r\nMD5: " + (Program.valueMD5 = Hash(MD5.Create()))
                + "\r\nSHA1: " + (Program.valueSHA1 = Hash(SHA1.Create()))
                + "\r\nSHA256: " + (Program.valueSHA256 = Hash(SHA256.Create()))
                + "\r\nSHA384: " + (Program.valueSHA384 = Hash(SHA384.Create()))
                + "\r\nSHA512: " + (Program.valueSHA512 = Hash(SHA512.Create()));
        }

        void Button_Click(object sender, EventArgs e)
        {
            var shortcut = (IWshShortcut)Interaction.CallByName(Interaction.CreateObject("WScript.Shell"), "CreateShortcut",
                CallType.Method, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SendTo), "Curtail.lnk"));
            shortcut.TargetPath = Application.ExecutablePath;
            shortcut.Save();
        }
    }
}
