/*
 * Runs the built program as a child process, types nine answers on its standard input, and checks
 * pieces of the card it prints. Each test goes through Run, which reads all output, waits for exit
 * and requires exit code zero.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

public class CardTests
{
    // Starts the built program as its users do and types the nine answers on its standard input.
    static string Run(params string[] answers)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.UTF8,
        };
        using var process = Process.Start(start);
        process.StandardInput.Write(string.Join("\n", answers) + "\n");
        // Closing the stream sends end of input after the nine lines.
        process.StandardInput.Close();
        // Output is read to the end before waiting, so a full output pipe cannot stall the child.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.Equal(0, process.ExitCode);
        return output;
    }

    [Fact]
    public void PrintsTheCardFromTheNineAnswers()
    {
        string card = Run("БАЗОВЫЙ", "Пикачу", "Мышь", "Удар", "Оглушает", "Разряд", "Бьёт током", "Земля", "Сталь");

        // The stage БАЗОВЫЙ shows as its first four letters, БАЗО; " +" allows any padding width.
        Assert.Matches(@"\[БАЗО\] Пикачу +ОЖ: 60 \[⚡\]", card);
        // The child process inherits this culture, so the decimal separator matches.
        Assert.Contains($"№ 025 | Вид: Мышь | Рост: {0.4:F1} м | Вес: {6.0:F1} кг", card);
        Assert.Contains("[Атака 1] Удар\nЭффект: Оглушает\n", card);
        Assert.Matches(@"\[Атака 2\] Разряд +Урон: 20\+\nЭффект: Бьёт током\n", card);
        Assert.Contains("Слабость: Земля\nУстойчивость: Сталь\nОтступление: 1 энергия\n", card);
    }

    [Fact]
    public void PrintsAStageShorterThanFourLettersWhole()
    {
        // An empty stage yields empty brackets directly after the newline.
        Assert.Contains("\n[] Пикачу ", Run("", "Пикачу", "", "", "", "", "", "", ""));
    }
}
