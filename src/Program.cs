using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Curtail
{
    static class Program
    {
        // Глобальные переменные
        public static string openFileName; // Имя открытого файла
        // Переменные хеширования файла
        public static string valueMD5;
        public static string valueSHA1;
        public static string valueSHA256;
        public static string valueSHA384;
        public static string valueSHA512;

        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Set before GetEnterFilePath so that with no argument the form sees an empty string
            // rather than null.
            openFileName = ""; // По умолчанию имя открытого файла пустая строка
            // Получение строки с аргументами
            GetEnterFilePath();
            Application.Run(new Form1());
        }

        public static void GetEnterFilePath() // реализация аргументов
        {
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                // Element 0 of GetCommandLineArgs is the program itself, so the first user
                // argument is at index 1; any further arguments are ignored.
                openFileName = args[1];
            }
        }
    }
}

namespace IWshRuntimeLibrary
{
    [ComImport]
    [DefaultMember("FullName")]
    [Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    public interface IWshShortcut
    {
        string TargetPath
        {
            // Getter and setter share one dispatch id because COM exposes them as one property.
            [DispId(1005)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1005)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Save writes a changed TargetPath back to the shortcut file; setting the property alone
        /// does not persist it.
        /// </summary>
        [DispId(2001)]
        void Save();
    }
}
