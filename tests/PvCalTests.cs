/*
 * Fills the pv calculator's inputs under a chosen culture, presses Berechnen and checks the
 * formatted result boxes. The helper starts a 50 ms WinForms timer before the click. If the click
 * opens a modal window, the timer ticks in that window's message loop and closes it, which lets
 * the click return and records that a message appeared. Parallel runs are off for the assembly, so
 * tests switching the thread culture do not overlap.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Modul_bDry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PvCalTests : IDisposable
{
    private readonly pv_Cal form = new pv_Cal();
    private bool messageShown;

    public void Dispose() => form.Dispose();

    private Control Box(string name) => form.Controls.Find(name, true)[0];

    // Types chain type, pulling force, chain speed, teeth of both sprockets, links, ambient and
    // application temperature and lubrication factor as a user does, under the given culture, and
    // clicks Berechnen; a message box that comes up is noted and closed.
    private void Berechnen(string culture, params string[] inputs)
    {
        // The result boxes follow this culture: 18,00 under de-DE and 0.2891 under en-US.
        Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
        form.Show();
        string[] boxes = { "cbKettentyp", "tbpvZugkraft", "tbpvKGeschw", "tbpvZaehneTR", "tbpvZaehneGTR", "tbpvGlieder", "tbpvATemp", "tbpvAnTemp", "tbpvSchmierung" };
        for (int i = 0; i < boxes.Length; i++)
            Box(boxes[i]).Text = inputs[i];
        using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            closer.Tick += delegate
            {
                // Any open form other than the calculator is taken as the message, and one is
                // closed per tick. The using block disposes the timer once the click returns.
                foreach (Form open in Application.OpenForms)
                    if (open != form)
                    {
                        messageShown = true;
                        open.Close();
                        return;
                    }
            };
            closer.Start();
            ((Button)Box("btBerechnen")).PerformClick();
        }
    }

    [Fact]
    public void Berechnen_FillsTheResultsOfAnL85Chain()
    {
        Berechnen("de-DE", "L85", "1000", "1", "20", "20", "100", "20", "80", "1,3");

        // By hand: angle 360/20; speed 60000 / (12.7 / sin 9° · π) 1/min; 20 · that / (100 · 60) rev/s;
        // 4.52 · π · 2 · 18 · rev/s / 360 / 1000 m/s; 1000 N / 50 mm² = 20 N/mm² times that speed;
        // allowed pv (0.24 · π/2 · 60 / (0.49 · 0.28) + 60 · 6.0696 / (11.3 · 0.28 · 2)) / 1000 · 1.3;
        // Hertz √(2 · 210000 · 3600 / (0.96 · 210000 + 0.9216 · 3600) · 1000 / (2π · 11.3 · 99.89)).
        Assert.False(messageShown);
        Assert.Equal("18,00", Box("tbpvWinkel").Text);
        Assert.Equal("12,70", Box("tbpvTeilung").Text);
        // 12.7 / sin 9° = 81.184, times π gives 255.048, and 60000 / 255.048 = 235.25. Then 20 ·
        // 235.25 / 6000 = 0.784, shown as 0,78.
        Assert.Equal("235,25", Box("tbpvDrehzahl").Text);
        Assert.Equal("0,78", Box("tbpvUmlauefe").Text);
        Assert.Equal("0,0011", Box("tbpvGeschw").Text);
        Assert.Equal("0,0223", Box("tbpvWert").Text);
        // 60,00 is the application temperature 80 minus the ambient 20.
        Assert.Equal("60,00", Box("tbpvTempU").Text);
        Assert.Equal("0,2891", Box("tbpvZulWert").Text);
        Assert.Equal("32,25", Box("tbpvHertzPressung").Text);
        Assert.Equal("80,00", Box("tbpvZulPressung").Text);
        // 2,48 matches 80 / 32.25.
        Assert.Equal("12,98", Box("tbpvSicherheit1").Text);
        Assert.Equal("2,48", Box("tbpvSicherheit2").Text);
    }

    [Fact]
    public void Berechnen_ReadsTheCommaAsDecimalSeparatorOnADotCulture()
    {
        Berechnen("en-US", "L85", "1000", "1", "20", "20", "100", "20", "80", "1,3");
        // Under en-US a plain double.Parse would read "1,3" as 13, with ',' as group separator.
        // Getting the same 0.2891 as under de-DE shows the factor was taken as 1.3.
        Assert.Equal("0.2891", Box("tbpvZulWert").Text);
    }

    [Theory]
    [InlineData("", "20")]
    [InlineData("L85", "20,5")]
    public void Berechnen_WithNoChainTypeOrADecimalToothCount_AsksAgainAndCalculatesNothing(string chain, string teeth)
    {
        Berechnen("de-DE", chain, "1000", "1", teeth, "20", "100", "20", "80", "1");
        Assert.True(messageShown);
        // An empty pv box shows that the calculation stopped before writing any result.
        Assert.Equal("", Box("tbpvWert").Text);
    }
}
