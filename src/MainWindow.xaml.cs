/*
 * Runs value-semantics versus reference-semantics examples on each click of button1. The only
 * lasting effects are one Meeting added to the window's list and the button showing Meeting's
 * static average duration.
 */
using System.Collections.Generic;
using System.Windows;

namespace WpfApplication2
{
    public partial class MainWindow : Window
    {
        private List<Meeting> meetings = new List<Meeting>();
        public MainWindow()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            #region Aufgabe1 
            int zahl1 = 42;
            int zahl2 = zahl1; // einfache Typen (struct) üblicherweise Kopiersemantik
            // zahl2 keeps the copied 42 while zahl1 becomes 55.
            zahl1 = zahl1 + 13;

            #region Aufgabe2

            var dt = System.DateTime.Now; // unveränderlich zum aktuellen Datum/Zeit
            var dur = System.TimeSpan.FromHours(1.9);   // alles Variablen - unveränderlich!

            var z = 1.0 + 2.0 * System.Numerics.Complex.ImaginaryOne;   // die imaginäre Einheit
            #endregion

            var m1 = new Meeting(1.0);
            var m2 = m1;  // Zuweisung der Referenz (Referenzsemantik bei Klassen)
            m1.Postpone(123.0);
            meetings.Add(m1);   // Referenzsemantik

            // m2 refers to the same object as m1, so after 123 plus 234 hours the listed meeting
            // starts 357 hours after it was created.
            Call(m2);

            #endregion

            #region Aufgabe1
            var zahl3 = 42;

            var m3 = new Meeting(1.9);
            var m4 = m3;

            var arr1 = new int[4];
            arr1[2] = 13;
            var arr3 = arr1;
            // arr3 shares arr1's array, so arr3[2] also reads 42.
            arr1[2] = 42;

            var d = System.DateTime.Now;
            var m5 = new Meeting(d, System.TimeSpan.FromMinutes(90.0), "dumm"); // Konstruktor
            var m6 = new Meeting(d, System.TimeSpan.FromMinutes(90.0), "dumm"); // Konstruktor
            if (m5 == m6) button1.Content = m5.When;  // Vergleich der Referenzen. Tipp: Operator muss überladen werden.
            // Replaces any content set above; after a first click the four meetings of 1.0, 1.9,
            // 1.5 and 1.5 hours give 5.9 / 4 = 1.475.
            button1.Content = Meeting.GetAverageDuration();
            if ("Test" == "Test") { };
            #endregion
        }

        private void Call(Meeting x) { x.Postpone(234.0); }
    }
}
