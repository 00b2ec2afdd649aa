using System.IO;
using System.Windows.Forms;
using System.Net;

namespace IxvaDex
{
    class Program //класс обновления лаунчера
    {
        static void Main(string[] args)
        {
            string kengdownload = "https://launcher-updates.example/KEngine.dll"; //путь к файлу KEngine.dll, который будет скачан
            string kldownload = "https://launcher-updates.example/launcherfiles/VELDALIO%20GROUP%20Launcher.exe"; //путь к файлу VELDALIO GROUP Launcher.exe, который будет скачан
            string kldatadownload = "https://launcher-updates.example/launcherfiles/VELDALIO%20GROUP%20Launcher.pdb"; //путь к файлу VELDALIO GROUP Launcher.pdb, который будет скачан
            string kldownloadconfig = "https://launcher-updates.example/launcherfiles/VELDALIO%20GROUP%20Launcher.exe.config"; //путь к файлу VELDALIO GROUP Launcher.exe.config, который будет скачан

            // DownloadFile does not create missing folders, so this must run before the downloads.
            // It does nothing if the folder already exists. Writing under Program Files needs
            // elevated rights, otherwise this throws.
            Directory.CreateDirectory("C:\\Program Files\\VELDALIO GROUP Launcher"); //создаём новую директорию для установки лаунчера

            string keng = "C:\\Program Files\\VELDALIO GROUP Launcher\\KEngine.dll";
            string kl = "C:\\Program Files\\VELDALIO GROUP Launcher\\VELDALIO GROUP Launcher.exe";
            string kldata = "C:\\Program Files\\VELDALIO GROUP Launcher\\VELDALIO GROUP Launcher.pdb";
            string klconfig = "C:\\Program Files\\VELDALIO GROUP Launcher\\VELDALIO GROUP Launcher.exe.config";

            // Downloads run one at a time and overwrite existing files. If one throws, Main ends
            // with the earlier files already replaced and the later files left as they were.
            using (WebClient webClient = new WebClient())
            {
                webClient.DownloadFile(kengdownload, keng); //скачивает файл KEngine.dll
                webClient.DownloadFile(kldatadownload, kldata); //скачивает файл VELDALIO GROUP Launcher.pdb
                webClient.DownloadFile(kldownload, kl); //скачивает файл VELDALIO GROUP Launcher.exe
                webClient.DownloadFile(kldownloadconfig, klconfig); //скачивает файл VELDALIO GROUP Launcher.exe.config
            } 
            
            // Reached only after all four downloads succeed.
            Directory.CreateDirectory("C:\\Program Files\\VELDALIO GROUP Launcher\\data"); //создаём папку data в корневой директории лаунчера
            Directory.CreateDirectory("C:\\Program Files\\VELDALIO GROUP Launcher\\data\\KEngine 1.1 Public Edition"); //создаём директорию KEngine в директории data путём к которой является "C:\\Program Files\\VELDALIO GROUP Launcher\\data"

            if (MessageBox.Show("VELDALIO GROUP Launcher has been updated!", "", MessageBoxButtons.OK) == DialogResult.OK)
            {
                Application.Exit(); //закрывает программу
            }
        }
    }
}
