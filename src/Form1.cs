/*
 * Connects the window to a Pristani session and drives it. A button or a command-line address
 * creates the session, the timer polls the server and repaints the canvas on each tick, and
 * painting draws the module and refreshes the engine, fuel and speed indicators. In manual mode
 * the arrow keys and the three engine pictures set the motor flags and send the matching command
 * to the server. In autopilot mode those inputs are ignored and each tick calls AutoPilot instead.
 * Every handler checks prist for null, so nothing happens before a session exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace klientMesic
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The first command-line argument, if present, is used as the server address and starts an
        /// autopilot landing straight away, without pressing a button.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Adresa v parametru spusteni programu
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length >= 2)
            {
                string adresa = args[1];
                // Autopilot od prvu
                prist = new Pristani(adresa, canvas, true);
                // Runs one autopilot step at once; every later step comes from timer_Tick.
                prist.AutoPilot();
            }
        }

        /// <summary>
        /// Called through canvas.Refresh on each timer tick as well as on normal repaints, so the
        /// indicators always match the state that was just drawn.
        /// </summary>
        private void canvas_Paint(object sender, PaintEventArgs e)
        {
            if (prist != null)
            {
                prist.Vykresli(e.Graphics);
                prist.ZobrazStav(dolevaImg, nahoruImg, dopravaImg, palivoBar, rychlostXLbl, rychlostYLbl);
            }
        }

        private void uzivatelBtn_Click(object sender, EventArgs e)
        {
            string adresa = serverBox.Text;
            // An empty box falls back to vychoziAdresa. The new Pristani replaces any earlier
            // session, whose ID is then no longer polled.
            if (adresa == "")
            {
                adresa = vychoziAdresa;
            }
            prist = new Pristani(adresa, canvas, false);
            // The constructor has already read the /start reply, so p holds the starting fuel; the
            // cast truncates, so a fuel of 120.7 gives a scale of 0 to 120.
            palivoBar.Maximum = (int)prist.p; // na zacatek je maximum
            palivoBar.Value = (int)prist.p; // Na zacatek hodnota je stejna jako maximum
        }

        /// <summary>
        /// KeyPreview is set on the form, so the arrows reach this handler even when a button has
        /// focus. The flag is set before the request, and the server reply to the command also
        /// refreshes the position and speeds.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if(prist != null)
            {
                if (prist.jeAutoPilot == false)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Left:
                            prist.motorDoleva = true;
                            prist.Posli("doleva=1");
                            break;
                        case Keys.Up:
                            prist.motorNahoru = true;
                            prist.Posli("nahoru=1");
                            break;
                        case Keys.Right:
                            prist.motorDoprava = true;
                            prist.Posli("doprava=1");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Releasing a key turns the same engine off, so with the keyboard an engine runs only
        /// while its arrow is held.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (prist != null)
            {
                if (prist.jeAutoPilot == false)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Left:
                            prist.motorDoleva = false;
                            prist.Posli("doleva=0");
                            break;
                        case Keys.Up:
                            prist.motorNahoru = false;
                            prist.Posli("nahoru=0");
                            break;
                        case Keys.Right:
                            prist.motorDoprava = false;
                            prist.Posli("doprava=0");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs every 10 ms as set in the designer: poll the state, repaint, then let the autopilot
        /// react. Refresh paints synchronously, so canvas_Paint has run with the fresh state before
        /// the autopilot step.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (prist != null)
            {
                prist.Pohyb();
                canvas.Refresh();

                if (prist.jeAutoPilot == true)
                {
                    prist.AutoPilot();
                }
            }

        }

        /// <summary>
        /// Clicking a picture toggles its engine instead of holding it: one click turns it on and
        /// the next turns it off, and the value sent follows the new flag.
        /// </summary>
        private void dolevaImg_Click(object sender, EventArgs e)
        {
            if (prist != null)
            {
                if (prist.jeAutoPilot == false)
                {
                    prist.motorDoleva = !prist.motorDoleva;
                    if (prist.motorDoleva == true)
                    {
                        prist.Posli("doleva=1");
                    }
                    else
                    {
                        prist.Posli("doleva=0");
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle as dolevaImg_Click, for the upward engine.
        /// </summary>
        private void nahoruImg_Click(object sender, EventArgs e)
        {
            if (prist != null)
            {
                if (prist.jeAutoPilot == false)
                {
                    prist.motorNahoru = !prist.motorNahoru;
                    if (prist.motorNahoru == true)
                    {
                        prist.Posli("nahoru=1");
                    }
                    else
                    {
                        prist.Posli("nahoru=0");
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle as dolevaImg_Click, for the right engine.
        /// </summary>
        private void dopravaImg_Click(object sender, EventArgs e)
        {
            if (prist != null)
            {
                if (prist.jeAutoPilot == false)
                {
                    prist.motorDoprava = !prist.motorDoprava;
                    if (prist.motorDoprava == true)
                    {
                        prist.Posli("doprava=1");
                    }
                    else
                    {
                        prist.Posli("doprava=0");
                    }
                }
            }
        }

        /// <summary>
        /// Same setup as uzivatelBtn_Click but with jeAutoPilot set, so keys and pictures are
        /// ignored and timer_Tick drives the engine.
        /// </summary>
        private void autopilotBtn_Click(object sender, EventArgs e)
        {
            string adresa = serverBox.Text;
            if (adresa == "")
            {
                adresa = vychoziAdresa;
            }
            // Rovnou puvodni adresa plus /stav + id
            prist = new Pristani(adresa, canvas, true);
            palivoBar.Maximum = (int)prist.p; // na zacatek je maximum
            palivoBar.Value = (int)prist.p; // Na zacatek hodnota je stejna jako maximum
        }
    }
}
