using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Windows.Forms;
using TF2_Statistics_Parser;
using Xunit;

namespace Tests
{
    public class AchievementsParserTests
    {
        [Fact]
        public void ParseWritesAnEntryPerAchievementAndSavesItsPictures()
        {
            // The parser reads its catalogue and writes its result in the Files folder two levels
            // above the program, as it does beside the program's source.
            string files = Path.GetFullPath(Path.Combine(UI.StartupPath, "..", "..", "Files"));
            Directory.CreateDirectory(files);
            File.Copy(Path.Combine(UI.StartupPath, "..", "..", "..", "TF2StatisticsParser", "Files", "achievements.txt"), Path.Combine(files, "achievements.txt"), true);
            string pictures = UI.NewFolder(), saved = Path.Combine(UI.StartupPath, "images", "achievements");
            foreach (string name in new[] { "tf_medic_harm.jpg", "tf_medic_harm_bw.jpg", "tf_pyro_camp.jpg", "tf_pyro_camp_bw.jpg" })
                new Bitmap(8, 8).Save(Path.Combine(pictures, name), ImageFormat.Jpeg);
            foreach (string old in Directory.GetFiles(saved, "*.jpg"))
                File.Delete(old);
            // The pictures come from a web server on this machine: four downloads, more than the
            // connections one host is given at a time.
            System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string site = "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(site);
            server.Start();
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                while (server.IsListening)
                    try
                    {
                        HttpListenerContext request = server.GetContext();
                        byte[] picture = File.ReadAllBytes(Path.Combine(pictures, Path.GetFileName(request.Request.Url.AbsolutePath)));
                        request.Response.ContentLength64 = picture.Length;
                        request.Response.OutputStream.Write(picture, 0, picture.Length);
                        request.Response.Close();
                    }
                    catch (HttpListenerException) { }
            });
            string page = "<html><div id=\"achievements_all\" class=\"personalAchieve\">"
                + "<div class=\"achievementOpen\"><img src=\"" + site + "tf_medic_harm.jpg\"><h3>First Do No Harm</h3><h5>Play a full round without killing any enemies.</h5></div>"
                + "<div class=\"achievementClosed\"><img src=\"" + site + "tf_pyro_camp_bw.jpg\"><h4>Camp Fire</h4><h6>Kill 3 enemies in a row, all within the same area.</h6></div>"
                + "</div><div id=\"achievements_general\" class=\"personalAchieve\"></div></html>";
            frmAchievementsParser window = new frmAchievementsParser();
            window.Show();
            UI.Find<RichTextBox>(window, "textBox1").Text = page;
            List<string> messages = new List<string>();

            UI.Answers answers = UI.Answer(UI.PressOK(messages));
            UI.Click(window, "button1");
            answers.AllAnswered();

            Assert.Equal("2 achievements parsed.", messages[0]);
            string result = File.ReadAllText(Path.Combine(files, "newachievements.txt"));
            Assert.Contains("\"1401|\" + \n\"First Do No Harm|\" + \n\"Play a full round without killing any enemies.\" + \"µ\" + \"1609|\" + \n\"Camp Fire|\" + ", result.Replace("\r", ""));
            foreach (string picture in new[] { "1401_.jpg", "1401.jpg", "1609_.jpg", "1609.jpg" })
                Assert.True(File.Exists(Path.Combine(saved, picture)), picture);
            window.Close();
            server.Stop();
            Directory.Delete(files, true);
        }
    }
}
