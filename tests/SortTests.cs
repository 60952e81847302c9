/*
 * Checks two sort programs in two ways. ProgramTests runs each program's entry point with the
 * console redirected and looks for the sorted array in what it printed. SortTests calls the sort
 * methods directly and checks that they sort in place, handle empty and one-entry arrays, and
 * apply the Shell sort intervals in the expected order.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // Runs a program's own entry point with empty console input and returns what it printed.
        static string Executar(Assembly programa)
        {
            // Both streams are saved so the finally block can restore them; otherwise later tests
            // would write into a discarded StringWriter.
            TextWriter saidaOriginal = Console.Out;
            TextReader entradaOriginal = Console.In;
            StringWriter saida = new StringWriter();
            try
            {
                Console.SetOut(saida);
                // Any read of console input then meets end of input at once instead of waiting.
                Console.SetIn(new StringReader(""));
                // The empty args array only fits an entry point that takes one string[] parameter.
                programa.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(saidaOriginal);
                Console.SetIn(entradaOriginal);
            }
            return saida.ToString();
        }

        [Fact]
        public void BubbleSortProgramPrintsSortedArray()
        {
            string saida = Executar(typeof(BubbleSort.Program).Assembly);
            // Removing carriage returns lets the blank line match as \n\n on any platform; the
            // trailing space means each number is expected to be followed by a space.
            Assert.Contains("Array Ordenado\n\n4 34 45 67 76 90 230 324 345 ", saida.Replace("\r", ""));
        }

        [Fact]
        public void ShellSortProgramPrintsSortedArray()
        {
            string saida = Executar(typeof(Shell_Sort.Program).Assembly);
            Assert.Contains("Array Ordenado\n\n4 7 11 34 45 67 76 90 230 324 345 ", saida.Replace("\r", ""));
        }
    }

    public class SortTests
    {
        // Sorts an unsorted array that holds a repeated value and checks it was sorted in place.
        static void OrdenaNoLugar(Func<int[], int[]> ordenar)
        {
            int[] dados = { 230, 7, 34, 4, 90, 7, 11 };
            // Same checks that the very array passed in comes back, not a sorted copy.
            Assert.Same(dados, ordenar(dados));
            Assert.Equal(new[] { 4, 7, 7, 11, 34, 90, 230 }, dados);
        }

        [Fact]
        public void BubbleSortsSortInPlace()
        {
            OrdenaNoLugar(BubbleSort.Program.IntArrayBubbleSort);
            OrdenaNoLugar(BubbleSort.Program.OrdenacaoBubbleSort);
        }

        [Fact]
        public void ShellSortsSortInPlace()
        {
            OrdenaNoLugar(Shell_Sort.Program.ShellSort);
            // With intervals taken last to first, this runs interval 4 and then 1, so the final
            // pass fully sorts.
            OrdenaNoLugar(dados => Shell_Sort.Program.IntArrayShellSort(dados, new[] { 1, 4 }));
        }

        [Fact]
        public void EmptyAndSingleEntryArraysAreLeftAsTheyAre()
        {
            Assert.Empty(BubbleSort.Program.IntArrayBubbleSort(new int[0]));
            Assert.Empty(BubbleSort.Program.OrdenacaoBubbleSort(new int[0]));
            Assert.Equal(new[] { 5 }, BubbleSort.Program.OrdenacaoBubbleSort(new[] { 5 }));
            Assert.Empty(Shell_Sort.Program.ShellSort(new int[0]));
        }

        [Fact]
        public void IntArrayShellSortTakesIntervalsFromLastToFirst()
        {
            // Interval 3 then 2 gives 0 2 1 3; taken first to last (2 then 3) it would give 1 0 3 2.
            int[] dados = { 3, 2, 1, 0 };
            Shell_Sort.Program.IntArrayShellSort(dados, new[] { 2, 3 });
            Assert.Equal(new[] { 0, 2, 1, 3 }, dados);
        }
    }
}
