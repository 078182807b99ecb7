/*
 * Runs an action that opens modal windows and, from a timer that ticks inside their message loops,
 * reads and closes every message box and hands each other new window to a test callback, so no run
 * waits on a dialog. Calistir keeps the state the timer shares with the action: windows already
 * seen, collected messages and the first callback failure, which it rethrows once the action
 * returns. The other helpers find a control by name anywhere under a container, then click it or
 * set or read its text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BayiSubD.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would, without a modal window holding up a run.
    /// </summary>
    static class Ekran
    {
        /// <summary>
        /// This is the private text field of the message box form, read by reflection; its
        /// DeclaringType is also how a message box is told apart from other windows.
        /// </summary>
        static readonly FieldInfo MesajMetni = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Runs eylem. Each message box that opens meanwhile is read ("caption: text") and closed;
        /// each other window is handed to pencere, from the loop that shows it.
        /// </summary>
        public static List<string> Calistir(Action eylem, Action<Form> pencere = null)
        {
            List<string> mesajlar = new List<string>();
            // Windows open before the run are marked seen, so only windows that appear during
            // eylem are handled, each once, since Add returns false on a repeat.
            HashSet<Form> gorulen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception hata = null;
            // A Windows Forms timer ticks on this thread, so it fires from within the message loop
            // that a modal window runs while eylem waits on it.
            using (Timer zamanlayici = new Timer { Interval = 50 })
            {
                zamanlayici.Tick += delegate
                {
                    // ToList copies the matches first, because closing a window changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && gorulen.Add(f)).ToList())
                    {
                        if (MesajMetni.DeclaringType.IsInstanceOfType(f))
                        {
                            // A box with no caption and the text "Bağlantı Sağlandı." is recorded
                            // as ": Bağlantı Sağlandı.".
                            mesajlar.Add(f.Text + ": " + MesajMetni.GetValue(f));
                            f.Close();
                        }
                        else
                            f.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    pencere(f);
                                }
                                catch (Exception ex)
                                {
                                    // Only the first failure is kept; closing the window ends its
                                    // modal loop so eylem can return and the failure is rethrown.
                                    hata = hata ?? ex;
                                    f.Close();
                                }
                            }));
                    }
                };
                zamanlayici.Start();
                eylem();
            }
            if (hata != null)
                throw new Exception("A window's check failed.", hata);
            return mesajlar;
        }

        public static T Bul<T>(Control kap, string ad) where T : Control
        {
            // Searches all nested controls; Single throws unless exactly one control has the name,
            // and the cast throws if it is of another type.
            return (T)kap.Controls.Find(ad, true).Single();
        }

        public static void Tikla(Control kap, string ad)
        {
            Bul<Button>(kap, ad).PerformClick();
        }

        public static void Yaz(Control kap, string ad, string metin)
        {
            Bul<Control>(kap, ad).Text = metin;
        }

        public static string Oku(Control kap, string ad)
        {
            return Bul<Control>(kap, ad).Text;
        }
    }
}
