// Stand-in for the landing server, which is not in this repository. It simulates landings the
// way the client's Pristani expects: GET /start opens one, every GET /stav?id=N is one step.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;

namespace serverMesic
{
    public static class Server
    {
        /// <summary>
        /// One step of the simulation in seconds; every /stav request advances by exactly this.
        /// </summary>
        const float T = 0.02f;

        class Pristani
        {
            public float x = 140, y = 190, vx = 0, vy = 0, p = 100, l = 120, r = 180;
            public bool motorDoleva, motorNahoru, motorDoprava;
            public string konec; // "Zdar!" or "Krach!" once the lander is down

            /// <summary>
            /// Motion and fuel as in the client's NoveHodnoty; with no fuel the engines do nothing.
            /// </summary>
            public void Krok()
            {
                int doleva = (motorDoleva && p > 0 ? 1 : 0);
                int nahoru = (motorNahoru && p > 0 ? 1 : 0);
                int doprava = (motorDoprava && p > 0 ? 1 : 0);
                x = (float)(x + vx * T + 0.5 * (6 * doprava - 6 * doleva) * T * T);
                y = (float)(y + vy * T + 0.5 * (-7 + 12 * nahoru) * T * T);
                vx = (float)(vx + (6 * doprava - 6 * doleva) * T);
                vy = (float)(vy + (-7 + 12 * nahoru) * T);
                p = (float)Math.Max(0, p - (0.5 * doleva + 0.5 * doprava + nahoru) * T);
                if (y <= 10)
                {
                    // The client's UspesnePristani rule, at the first step on the ground.
                    bool uspech = x - 10 >= l && x + 10 <= r && Math.Abs(vx) <= 5 && Math.Abs(vy) <= 5;
                    konec = (uspech ? "Zdar!" : "Krach!");
                }
            }
        }

        static Dictionary<int, Pristani> pristani = new Dictionary<int, Pristani>();

        public static void Main(string[] args)
        {
            Spust(args.Length > 0 ? int.Parse(args[0]) : 8000).Join();
        }

        /// <summary>
        /// Starts listening on the port and serves requests one at a time on a background thread.
        /// </summary>
        public static Thread Spust(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://+:" + port + "/");
            listener.Start();
            Thread vlakno = new Thread(() =>
            {
                while (true)
                {
                    Obsluz(listener.GetContext());
                }
            });
            vlakno.IsBackground = true;
            vlakno.Start();
            return vlakno;
        }

        static void Obsluz(HttpListenerContext kontext)
        {
            string cesta = kontext.Request.Url.AbsolutePath;
            string id = kontext.Request.QueryString["id"];
            int cislo;
            Pristani prist;
            if (cesta == "/start")
            {
                cislo = pristani.Count + 1;
                prist = new Pristani();
                pristani[cislo] = prist;
            }
            else if (cesta == "/stav" && int.TryParse(id, out cislo) && pristani.TryGetValue(cislo, out prist))
            {
                if (prist.konec == null)
                {
                    prist.motorDoleva = Motor(kontext, "doleva", prist.motorDoleva);
                    prist.motorNahoru = Motor(kontext, "nahoru", prist.motorNahoru);
                    prist.motorDoprava = Motor(kontext, "doprava", prist.motorDoprava);
                    prist.Krok();
                }
            }
            else
            {
                kontext.Response.StatusCode = 404;
                kontext.Response.Close();
                return;
            }
            string odpoved = prist.konec ?? String.Format(CultureInfo.InvariantCulture,
                "{0}\n{1} {2}\n{3} {4}\n{5}\n{6} {7}", cislo, prist.x, prist.y, prist.vx, prist.vy,
                prist.p, prist.l, prist.r);
            using (StreamWriter sw = new StreamWriter(kontext.Response.OutputStream))
            {
                sw.Write(odpoved + "\n");
            }
        }

        static bool Motor(HttpListenerContext kontext, string nazev, bool dosud)
        {
            string hodnota = kontext.Request.QueryString[nazev];
            return (hodnota == null ? dosud : hodnota == "1");
        }
    }
}
