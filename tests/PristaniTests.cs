/*
 * Runs the client's Pristani against the in-process landing server, started on a free loopback
 * port, and checks the message boxes it shows. The static port field starts that server once, when
 * the class is first used, so every test shares it and its landing dictionary. Each Pristani opens
 * its own landing with its own id. Every test runs its client calls inside Zpravy, which collects
 * and closes the modal boxes so a test never blocks, and then compares the collected texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace klientMesic.Tests
{
    /// <summary>
    /// Drives Pristani as Form1 does, against the landing server stand-in on a loopback port.
    /// </summary>
    public class PristaniTests
    {
        static readonly int port = SpustServer();
        static readonly string adresa = "http://localhost:" + port;

        /// <summary>
        /// Port 0 lets the operating system pick a free port. The listener is stopped only to
        /// release it, so the server can bind the same number right after.
        /// </summary>
        static int SpustServer()
        {
            TcpListener volny = new TcpListener(IPAddress.Loopback, 0);
            volny.Start();
            int cislo = ((IPEndPoint)volny.LocalEndpoint).Port;
            volny.Stop();
            serverMesic.Server.Spust(cislo);
            return cislo;
        }

        /// <summary>
        /// Runs the job and returns the text of every message box it showed, closing each one from
        /// a timer that ticks inside the box's modal loop. Mono's message box is a form that keeps
        /// its text in the private field msgbox_text.
        /// </summary>
        static List<string> Zpravy(Action akce)
        {
            List<string> zpravy = new List<string>();
            // A Windows Forms timer ticks only while a message loop runs, so here it fires inside
            // each message box's modal loop; 20 ms keeps the wait per box short.
            Timer casovac = new Timer { Interval = 20 };
            casovac.Tick += (s, e) =>
            {
                // The list is copied before closing because closing a form removes it from
                // OpenForms.
                foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                {
                    zpravy.Add((string)okno.GetType().GetField("msgbox_text",
                        BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno));
                    okno.Close();
                }
            };
            casovac.Start();
            akce();
            casovac.Dispose();
            return zpravy;
        }

        [Fact]
        public void RucniPristaniBezMotoruKonciKrachem()
        {
            Pristani prist = null;
            List<string> zpravy = Zpravy(() =>
            {
                prist = new Pristani(adresa, new PictureBox(), false);
                Assert.True(prist.ID > 0);
                Assert.Equal(new[] { 140f, 190f, 100f, 120f, 180f }, new[] { prist.x, prist.y, prist.p, prist.l, prist.r });
                prist.Posli("nahoru=1");
                Assert.True(prist.vy > 0);
                prist.Posli("nahoru=0");
                // From y 190 under gravity 7 alone, the server needs about 360 steps of 0.02 s to
                // reach y 10. It arrives with vy near 50, far above the limit of 5, so the landing
                // crashes well before 1000 steps.
                for (int i = 0; i < 1000 && !prist.konec; i++)
                {
                    prist.Pohyb();
                }
                float y = prist.y;
                prist.Pohyb();
                Assert.Equal(y, prist.y);
            });
            Assert.True(prist.konec);
            Assert.Equal(new[] { "Přistání bylo neúspěšné" }, zpravy);
        }

        [Fact]
        public void AutopilotPristaneUspesne()
        {
            Pristani prist = null;
            List<string> zpravy = Zpravy(() =>
            {
                prist = new Pristani(adresa, new PictureBox(), true);
                for (int i = 0; i < 2000 && !prist.konec; i++)
                {
                    prist.Pohyb();
                    prist.AutoPilot();
                }
            });
            Assert.Equal(new[] { "Přistání bylo úspěšné" }, zpravy);
        }

        [Fact]
        public void AdresaBezHttpDojdeNaServer()
        {
            Pristani prist = null;
            List<string> zpravy = Zpravy(() => prist = new Pristani("127.0.0.1:" + port, new PictureBox(), false));
            Assert.Empty(zpravy);
            Assert.Equal(190f, prist.y);
        }

        [Fact]
        public void SpatnaAdresaUkonciPristani()
        {
            Pristani prist = null;
            List<string> zpravy = Zpravy(() => prist = new Pristani("a b", new PictureBox(), false));
            Assert.Single(zpravy);
            Assert.StartsWith("Špatná URL", zpravy[0]);
            // After a failed start, stepping must raise no further box.
            Assert.Empty(Zpravy(prist.Pohyb));

            // Nothing listens on port 1, so the connection is refused.
            zpravy = Zpravy(() => prist = new Pristani("http://localhost:1", new PictureBox(), false));
            Assert.Single(zpravy);
            Assert.Empty(Zpravy(prist.Pohyb));
        }
    }
}
