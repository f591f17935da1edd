using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Pellelix.Tests
{
    /// <summary>
    /// Runs the form tests on one UI thread, as the program runs; keeps the text of every message
    /// box and answers it, and runs a step on a form when it opens (modal ones included).
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> isler = new BlockingCollection<Action>();
        static readonly List<Func<Form, Action>> adimlar = new List<Func<Form, Action>>();
        public static readonly List<string> Mesajlar = new List<string>();
        /// <summary>The answer given to the next message boxes.</summary>
        public static DialogResult Cevap = DialogResult.Yes;

        static Ui()
        {
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Tick();
                timer.Start();
                foreach (var is_ in isler.GetConsumingEnumerable()) is_();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception hata = null;
            var bitti = new ManualResetEventSlim();
            isler.Add(() =>
            {
                try { Mesajlar.Clear(); adimlar.Clear(); Cevap = DialogResult.Yes; action(); }
                catch (Exception ex) { hata = ex; }
                finally { bitti.Set(); }
            });
            if (!bitti.Wait(TimeSpan.FromMinutes(3))) throw new TimeoutException("UI step did not finish");
            if (hata != null) ExceptionDispatchInfo.Capture(hata).Throw();
        }

        /// <summary>
        /// When a form of type T is shown, runs the step on it once, after its Load and Shown
        /// handlers (and the message boxes they open) have ended: Mono shows the form during Load.
        /// </summary>
        public static void Sonra<T>(Action<T> adim) where T : Form
        {
            adimlar.Add(f => f is T t && f.Visible && (bool)gosterildi.GetValue(f) ? () => adim(t) : (Action)null);
        }

        /// <summary>Mono's Form sets it once Load and Shown have returned.</summary>
        static readonly FieldInfo gosterildi = typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance);

        public static T Acik<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        /// <summary>
        /// Closes a window without its FormClosed handlers: frmMenu ends the program there
        /// (Application.Exit), which would end the tests' message loop too.
        /// </summary>
        public static void Kapat(Form f)
        {
            var olaylar = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            olaylar[typeof(Form).GetField("FormClosedEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)] = null;
            f.Close();
        }

        /// <summary>A control or field of a form, by its designer name.</summary>
        public static T Alan<T>(object form, string ad)
        {
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                var alan = t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (alan != null) return (T)alan.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, ad);
        }

        static void Tick()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                {
                    Mesajlar.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = Cevap;
                    continue;
                }
                foreach (var adim in adimlar.ToList())
                {
                    var calistir = adim(f);
                    if (calistir == null) continue;
                    adimlar.Remove(adim);
                    // Posted, so that a step that opens a dialog does not stop the answering.
                    f.BeginInvoke(calistir);
                }
            }
        }
    }
}
