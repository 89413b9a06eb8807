/*
 * Models a shop order: products hold a price and a stock count, an order adds lines while taking
 * them from stock and adding up the total, then prints an itemised bill. The running total is only
 * added to as lines are added, so the bill should be printed after all lines are in.
 */
using System;
using System.Collections.Generic;

namespace ConsoleApp1
{
    class Termek
    {
        public string nev;
        public int ar;
        public int mennyiseg;
        public Termek(string Nev, int Ar, int Mennyiseg)
        {
            nev = Nev;
            ar = Ar;
            mennyiseg = Mennyiseg;
        }
    }
    class Rendeles
    {
        public List<(Termek, int)> kocsi = new List<(Termek, int)>();
        public int osszeg = 0;
        public void Hozzaad(Termek termek, int darab)
        {
            // A request for more than the remaining stock only prints a message and leaves stock,
            // total and cart unchanged. A request equal to the stock succeeds and leaves none.
            if (darab > termek.mennyiseg)
            {
                Console.WriteLine("A vásárlás ennyi termékre nem valósítható meg.");
            }
            else
            {
                osszeg += (termek.ar * darab);
                termek.mennyiseg = termek.mennyiseg - darab;
                kocsi.Add((termek, darab));
            }
        }
        public void Szamla()
        {
            foreach (var item in kocsi)
            {
                Termek termek = item.Item1;
                int mennyiseg = item.Item2;
                Console.WriteLine("{0}: {1}db\t{2}Ft", termek.nev, mennyiseg, termek.ar * mennyiseg);
            }
            Console.WriteLine();
            Console.WriteLine("A fizetendő összeg: {0}", osszeg);
            Console.WriteLine("Köszönjük a vásárlást!");
        }
    }
    class Program
    {
        static void Main(string[] args)
        {
            Termek bacon = new Termek("Bacon", 1500, 10000);
            Termek polo = new Termek("Póló", 5000, 100);
            Termek kenyerpiro = new Termek("Kenyérpirító", 10000, 25);

            Rendeles rendeles = new Rendeles();

            // 100 bacon at 1500 adds 150000 to the total and leaves 9900 in stock.
            rendeles.Hozzaad(bacon, 100);
            rendeles.Hozzaad(polo, 2);
            rendeles.Hozzaad(kenyerpiro, 1);

            rendeles.Szamla();
        }
    }
}
