using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Modul_bDry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PvCalTests
{
    [Fact]
    public void Berechnen_FillsTheResultsOfAnL85Chain()
    {
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        using (pv_Cal form = new pv_Cal())
        {
            form.Show();
            Control Box(string name) => form.Controls.Find(name, true)[0];
            Box("cbKettentyp").Text = "L85";
            Box("tbpvZugkraft").Text = "1000";
            Box("tbpvKGeschw").Text = "1";
            Box("tbpvZaehneTR").Text = "20";
            Box("tbpvZaehneGTR").Text = "20";
            Box("tbpvGlieder").Text = "100";
            Box("tbpvATemp").Text = "20";
            Box("tbpvAnTemp").Text = "80";
            Box("tbpvSchmierung").Text = "1,3";
            ((Button)Box("btBerechnen")).PerformClick();

            // By hand: angle 360/20; speed 60000 / (12.7 / sin 9° · π) 1/min; 20 · that / (100 · 60) rev/s;
            // 4.52 · π · 2 · 18 · rev/s / 360 / 1000 m/s; 1000 N / 50 mm² = 20 N/mm² times that speed;
            // allowed pv (0.24 · π/2 · 60 / (0.49 · 0.28) + 60 · 6.0696 / (11.3 · 0.28 · 2)) / 1000 · 1.3;
            // Hertz √(2 · 210000 · 3600 / (0.96 · 210000 + 0.9216 · 3600) · 1000 / (2π · 11.3 · 99.89)).
            Assert.Equal("18,00", Box("tbpvWinkel").Text);
            Assert.Equal("12,70", Box("tbpvTeilung").Text);
            Assert.Equal("235,25", Box("tbpvDrehzahl").Text);
            Assert.Equal("0,78", Box("tbpvUmlauefe").Text);
            Assert.Equal("0,0011", Box("tbpvGeschw").Text);
            Assert.Equal("0,0223", Box("tbpvWert").Text);
            Assert.Equal("60,00", Box("tbpvTempU").Text);
            Assert.Equal("0,2891", Box("tbpvZulWert").Text);
            Assert.Equal("32,25", Box("tbpvHertzPressung").Text);
            Assert.Equal("80,00", Box("tbpvZulPressung").Text);
            Assert.Equal("12,98", Box("tbpvSicherheit1").Text);
            Assert.Equal("2,48", Box("tbpvSicherheit2").Text);
        }
    }
}
