/*
 * xUnit tests that check the shop program's console output and stock bookkeeping by capturing
 * Console.Out through Kimenet. One test runs the assembly's entry point, one checks that Hozzaad
 * lowers stock and the total and refuses amounts above stock, and one checks the invoice format.
 */
using System;
using System.IO;
using Xunit;

namespace ConsoleApp1
{
    public class RendelesTests
    {
        static string Kimenet(Action muvelet)
        {
            TextWriter regi = Console.Out;
            var iro = new StringWriter();
            Console.SetOut(iro);
            muvelet();
            Console.SetOut(regi);
            // Newlines are normalized to \n so the expected strings match whatever line ending
            // Console uses.
            return iro.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void MainKiirjaAMintaRendelesSzamlajat()
        {
            string kimenet = Kimenet(() => typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            Assert.Equal("Bacon: 100db\t150000Ft\nPóló: 2db\t10000Ft\nKenyérpirító: 1db\t10000Ft\n\nA fizetendő összeg: 170000\nKöszönjük a vásárlást!\n", kimenet);
        }

        [Fact]
        public void HozzaadElveszAKeszletigEsVisszautasitFolotte()
        {
            Termek polo = new Termek("Póló", 5000, 5);
            Rendeles rendeles = new Rendeles();
            rendeles.Hozzaad(polo, 3);
            Assert.Equal(2, polo.mennyiseg);
            // The second request of 3 exceeds the remaining 2, so only the refusal message is
            // printed and stock stays 2.
            Assert.Equal("A vásárlás ennyi termékre nem valósítható meg.\n", Kimenet(() => rendeles.Hozzaad(polo, 3)));
            Assert.Equal(2, polo.mennyiseg);
            Assert.Equal(15000, rendeles.osszeg);
            Assert.Single(rendeles.kocsi);
            rendeles.Hozzaad(polo, 2);
            Assert.Equal(0, polo.mennyiseg);
            Assert.Equal(25000, rendeles.osszeg);
            // kocsi keeps each addition as its own entry, so the same product appears twice rather
            // than merged.
            Assert.Equal(new[] { (polo, 3), (polo, 2) }, rendeles.kocsi);
        }

        [Fact]
        public void SzamlaSoronkentEsOsszeggelIr()
        {
            Rendeles rendeles = new Rendeles();
            rendeles.Hozzaad(new Termek("Tej", 300, 10), 4);
            rendeles.Hozzaad(new Termek("Sajt", 2000, 3), 1);
            Assert.Equal("Tej: 4db\t1200Ft\nSajt: 1db\t2000Ft\n\nA fizetendő összeg: 3200\nKöszönjük a vásárlást!\n", Kimenet(rendeles.Szamla));
        }
    }
}
