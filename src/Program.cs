/*
 * Reads nine text fields from the console, each after its own Russian prompt, and prints them as a
 * fixed-width card framed by separator lines. The card also shows fixed numeric stats, and every
 * value is printed as entered except the stage, which is shortened.
 */
using System;
using System.Text;

class Program
{
    static void Main(string[] args)
    {
        Console.Write("Введите стадию развития (например, БАЗОВЫЙ): ");
        string stage = Console.ReadLine();

        Console.Write("Введите имя покемона: ");
        string name = Console.ReadLine();

        Console.Write("Введите вид покемона: ");
        string type = Console.ReadLine();

        Console.Write("Введите название первой атаки: ");
        string attack1Name = Console.ReadLine();

        Console.Write("Введите эффект первой атаки: ");
        string attack1Effect = Console.ReadLine();

        Console.Write("Введите название второй атаки: ");
        string attack2Name = Console.ReadLine();

        Console.Write("Введите эффект второй атаки: ");
        string attack2Effect = Console.ReadLine();

        Console.Write("Введите уязвимость: ");
        string weakness = Console.ReadLine();

        Console.Write("Введите устойчивость: ");
        string resistance = Console.ReadLine();

        // These stats are hard-coded and do not depend on the input.
        int hp = 60;
        int id = 25;
        double height = 0.4;
        double weight = 6.0;
        int damage = 20;
        int retreat = 1;

        // Set before the card is printed so its Cyrillic text and the ⚡ symbol go out as UTF-8.
        Console.OutputEncoding = Encoding.UTF8;

        Console.WriteLine("======================================================================");
        // Math.Min keeps Substring within bounds, so "БАЗОВЫЙ" prints as "БАЗО" and a two-letter
        // stage prints whole. The padding before ОЖ is fixed, so a longer name pushes the HP
        // column to the right.
        Console.WriteLine($"[{stage.Substring(0, Math.Min(4, stage.Length))}] {name}                                              ОЖ: {hp} [⚡]");
        Console.WriteLine("----------------------------------------------------------------------");
        // D3 pads the id to three digits (25 becomes "025"). F1 prints one decimal in the current
        // culture (6.0 becomes "6.0" or "6,0").
        Console.WriteLine($"№ {id:D3} | Вид: {type} | Рост: {height:F1} м | Вес: {weight:F1} кг");
        Console.WriteLine("----------------------------------------------------------------------");
        Console.WriteLine("[Атака 1] " + attack1Name);
        Console.WriteLine("Эффект: " + attack1Effect);
        Console.WriteLine();
        // Same fixed padding as the title line, so the damage column moves with the attack name's
        // length.
        Console.WriteLine($"[Атака 2] {attack2Name}                                    Урон: {damage}+");
        Console.WriteLine("Эффект: " + attack2Effect);
        Console.WriteLine("----------------------------------------------------------------------");
        Console.WriteLine("Слабость: " + weakness);
        Console.WriteLine("Устойчивость: " + resistance);
        Console.WriteLine($"Отступление: {retreat} энергия");
        Console.WriteLine("======================================================================");
    }
}
