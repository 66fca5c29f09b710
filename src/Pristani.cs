/*
 * Holds one landing session on the server and mirrors its state: position, speeds, fuel and the
 * landing pad edges. Every exchange goes through Precti, which sends a GET to the base address
 * plus a path, parses a reply of up to five lines into the fields, and sets konec on a final
 * result or an error. The constructor starts a session with /start and builds the stav path from
 * the returned ID; Pohyb polls that path and Posli appends an engine command to it. Vykresli and
 * ZobrazStav turn the fields into the drawing and the indicators, and AutoPilot switches the
 * upward engine from the vertical speed and height.
 */
using System;
using System.Net;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace klientMesic
{
    class Pristani
    {
        // Atributy

        public int ID;
        /// <summary>
        /// Module position in server units; y grows upward and is flipped for drawing in Vykresli.
        /// </summary>
        public float x;
        public float y;
        public float vx;
        public float vy;
        public float p; // fuel
        /// <summary>
        /// Left and right edges of the landing pad, in the same units as x.
        /// </summary>
        public float l;
        public float r;
        /// <summary>
        /// Base server address; paths such as /start and stav are appended to it.
        /// </summary>
        public string url;
        /// <summary>
        /// Path and query for this session, e.g. "/stav?id=7" for ID 7.
        /// </summary>
        public string stav;
        PictureBox canvas;
        public bool jeAutoPilot;
        /// <summary>
        /// Set by Precti on a Zdar! or Krach! line or on a URL or connection error.
        /// </summary>
        public bool konec = false;
        /// <summary>
        /// Lines in a full reply: ID, position, speeds, fuel and pad edges, in that order.
        /// </summary>
        int pocetRadku = 5;
        /// <summary>
        /// Pixels per server unit when drawing.
        /// </summary>
        float meritko = 2;
        // Modul
        int velikostModulu = 20;

        //Zeme
        int vyska = 200;
        string start = "/start";

        // Soucasny stav motoru
        public bool motorDoleva = false;
        public bool motorNahoru = false;
        public bool motorDoprava = false;

        // Metody

        public Pristani(string adresa, PictureBox canvas, bool auto)
        {
            url = adresa;
            this.canvas = canvas;
            jeAutoPilot = auto;
            // Precti must run before stav is built, because the /start reply is what sets ID; the
            // refresh then draws the starting position.
            Precti(start);
            canvas.Refresh();
            stav = "/stav?id=" + ID;
        }

        public void Precti(string plusUrl)
        {
            // After a final reply, a bad URL or a server that can't be reached no request is sent
            // again, so later timer ticks and engine commands do nothing.
            if (konec == false)
            {
                HttpWebRequest pozadavek = null;
                try
                {
                    pozadavek = WebRequest.CreateHttp(url + plusUrl);
                }
                catch (Exception)
                {
                    try
                    {
                        pozadavek = WebRequest.CreateHttp(
                            "http://" + url + plusUrl);
                    }
                    catch (Exception e)
                    {
                        konec = true;
                        MessageBox.Show("Špatná URL: " + e.Message + url + plusUrl);
                        return;
                    }

                }
                // Runs on the UI thread, so the form waits for every reply. A server that can't be
                // reached ends the landing like a bad URL.
                HttpWebResponse odpoved;
                try
                {
                    odpoved = (HttpWebResponse)pozadavek.GetResponse();
                }
                catch (WebException e)
                {
                    konec = true;
                    MessageBox.Show("Chyba spojení: " + e.Message + " " + url + plusUrl);
                    return;
                }
                using (StreamReader sr = new StreamReader(
                    odpoved.GetResponseStream()))
                {
                    for (int i = 0; i < pocetRadku; i++)
                    {
                        string radek = sr.ReadLine();
                        // cteni se muze zastavit kdykoliv v ruznych stavech
                        if (radek == "Zdar!" || radek == "Krach!")
                        {
                            // Zdar! marks a successful landing and Krach! a failed one; either
                            // ends the session and stops reading this reply.
                            konec = true;
                            if (radek == "Zdar!")
                            {
                                MessageBox.Show("Přistání bylo úspěšné", radek);
                            }
                            else
                            {
                                MessageBox.Show("Přistání bylo neúspěšné", radek);
                            }
                            break; // konec zaciklani pro dany pozadavek
                        }
                        switch (i) // indikator, co precist
                        {
                            // System.Globalization.CultureInfo.InvariantCulture.NumberFormat znamena cislo s .

                            case 0:
                                ID = int.Parse(radek);
                                break;
                            case 1:
                                // For example, the line "12.5 80" gives x = 12.5 and y = 80; only
                                // the first two parts are used.
                                x = float.Parse(radek.Split(' ')[0],
                                    System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                y = float.Parse(radek.Split(' ')[1],
                                    System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                break;
                            case 2:
                                vx = float.Parse(radek.Split(' ')[0],
                                    System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                vy = float.Parse(radek.Split(' ')[1],
                                    System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                break;
                            case 3:
                                // Fuel is a single number on its own line.
                                p = float.Parse(radek,
                                    System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                break;
                            case 4:
                                l = float.Parse(radek.Split(' ')[0],
                                    System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                r = float.Parse(radek.Split(' ')[1],
                                    System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends a command as an extra query parameter, e.g. "/stav?id=7&amp;nahoru=1". The reply
        /// is read like a poll, so every command also updates the state.
        /// </summary>
        public void Posli(string arg)
        {
            Precti(stav + "&" + arg);
        }


        /// <summary>
        /// Maps server units to canvas pixels: x times meritko, and y flipped against vyska so that
        /// a larger y is higher on screen. For example, x = 100 and y = 150 give a 40 by 40 square
        /// at (200, 100). The pad is a black strip 4 pixels high at row 420 (200 * 2 plus 20 / 2 *
        /// 2), starting at l * 2 and (r - l) * 2 wide. The image file is loaded on every call, and
        /// any exception is caught, leaving that frame undrawn.
        /// </summary>
        public void Vykresli(Graphics g)
        {
            try
            {
                Rectangle drawRect = new Rectangle((int)(this.x * meritko),
                    (int)((this.vyska - this.y) * meritko),
                    (int)(this.velikostModulu * meritko),
                    (int)(this.velikostModulu * meritko));
                using (Image modul = Image.FromFile(@"modul.png"))
                {
                    g.DrawImage(modul, drawRect);
                }

                // Pristavaci plocha
                Rectangle pristavaciPlocha = new Rectangle((int)(this.l * meritko),
                    (int)(this.vyska * meritko + this.velikostModulu / 2 * meritko),
                    (int)((this.r - this.l) * meritko),
                    (int)(2 * meritko));
                g.FillRectangle(Brushes.Black, pristavaciPlocha);

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Green means the engine flag is on and red means off. Speeds are shown with two decimals,
        /// e.g. -3.456 as -3.46, and the fuel bar takes the truncated fuel.
        /// </summary>
        public void ZobrazStav(PictureBox doleva, PictureBox nahoru, PictureBox doprava,
            ProgressBar palivoBar, Label vxLbl, Label vyLbl)
        {
            doleva.BackColor = (motorDoleva ? Color.Green : Color.Red);
            nahoru.BackColor = (motorNahoru ? Color.Green: Color.Red);
            doprava.BackColor = (motorDoprava ? Color.Green : Color.Red);
            palivoBar.Value = (int)p;
            vxLbl.Text = String.Format("{0:0.00}", vx);
            vyLbl.Text = String.Format("{0:0.00}", vy);
        }

        /// <summary>
        /// True only when y is exactly 10, x lies at least 10 inside both pad edges, and both
        /// speeds are at most 5 in size. For example, with l = 40 and r = 100, x must be between 50
        /// and 90.
        /// </summary>
        public bool UspesnePristani()
        {
            if ((this.y == 10) && (this.x - 10 >= this.l) &&
                (this.x + 10 <= this.r) &&
                (Math.Abs(this.vx) <= 5) &&
                (Math.Abs(this.vy) <= 5))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// One poll of the session state, called on each timer tick.
        /// </summary>
        public void Pohyb()
        {
            Precti(stav);
        }

        /// <summary>
        /// Advances the state locally by time T with constant acceleration: ±6 horizontally from
        /// the side engines, and -7 vertically, or +5 with the upward engine (-7 + 12). Fuel drops
        /// per unit of time by 0.5 for each side engine and by 1 for the upward engine. For
        /// example, T = 1, vy = 0 and the upward engine on give vy = 5 and y raised by 2.5. The
        /// results go both to the out parameters and to the fields.
        /// </summary>
        void NoveHodnoty(float T, out float noveX, out float noveY, out float noveVx, out float noveVy, out float noveP)
        {
            int doprava = (motorDoprava ? 1 : 0);
            int doleva = (motorDoleva ? 1 : 0);
            int nahoru = (motorNahoru ? 1 : 0);
            noveX = (float)(this.x + this.vx * T + 0.5 * (6 * doprava - 6 * doleva) * Math.Pow(T, 2));
            noveY = (float)(this.y + this.vy * T + 0.5 * (-7 + 12 * nahoru) * Math.Pow(T, 2));
            noveVx = (float)(this.vx + (6 * doprava - 6 * doleva) * T);
            noveVy = (float)(this.vy + (-7 + 12 * nahoru) * T);
            noveP = (float)(this.p - (0.5 * doleva + 0.5 * doprava + nahoru) * T);

            // Prepsat hodnoty v tride
            this.x = noveX;
            this.y = noveY;
            this.vx = noveVx;
            this.vy = noveVy;
            this.p = noveP;
        }

        /// <summary>
        /// Controls only the upward engine, with two thresholds. At any height it fires below a
        /// vertical speed of -15 and stops above -2; below height 50 it already fires below -5.
        /// Between the thresholds the engine keeps its previous state. For example, with y = 40 and
        /// vy = -8 the first pair does nothing and the second turns the engine on. Each send also
        /// refreshes vy and y from the reply.
        /// </summary>
        public void AutoPilot()
        {
            if (this.vy < -15)
            {
                this.Posli("nahoru=1");
                this.motorNahoru = true;
            }
            if (this.vy > -2)
            {
                this.Posli("nahoru=0");
                this.motorNahoru = false;
            }

            if (this.y < 50)
            {
                if (this.vy < -5)
                {
                    this.Posli("nahoru=1");
                    this.motorNahoru = true;
                }
                if (this.vy > -2)
                {
                    this.Posli("nahoru=0");
                    this.motorNahoru = false;
                }
            }
        }

        /// <summary>
        /// Returns the fields as multi-line text for checking values by hand.
        /// </summary>
        public string TestVypis()
        {
            return String.Format("\nID:" + this.ID +
                 "\nX:" + this.x + " Y:" + this.y +
                 "\nVx: " + this.vx + " Vy: " + this.vy + 
                 "\n P: " + this.p + 
                 "\n L: " + this.l + " R: " + this.r);
        }


    }
}
