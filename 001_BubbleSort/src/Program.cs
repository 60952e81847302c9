/*
 * Prints a fixed integer array, sorts it ascending in place with a bubble sort, prints it again
 * and waits for Enter. Main uses IntArrayBubbleSort, which swaps adjacent pairs through
 * TrocarValores.
 */
using System;

namespace BubbleSort
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] arrayDesornados = { 230, 45, 345, 4, 324, 90, 76, 34, 67 };

            Console.WriteLine("######## Ordenação com Bubble Sort ########\n");
            Console.WriteLine("Array original\n");

            foreach (int i in arrayDesornados)
                Console.Write(string.Format("{0} ", i));

            Console.WriteLine("\n\nOrdenando o array usando Bubble Short\n");

            // Sorts the passed array itself and returns that same reference, so both variables
            // name the sorted array.
            int[] arrayOrdenado = IntArrayBubbleSort(arrayDesornados);

            Console.WriteLine("Array Ordenado\n");
            foreach (int i in arrayOrdenado)
                Console.Write(string.Format("{0} ", i));

            Console.ReadLine();

        }

        public static int[] OrdenacaoBubbleSort(int[] vetor)
        {
            int tamanhoVetor = vetor.Length;
            int comparacoes = 0;
            int trocas = 0;
            int trocaAux;

            // Each pass moves the largest remaining value to index m, so the next pass stops one
            // earlier; length 0 or 1 skips the loop.
            for (int m = (tamanhoVetor - 1); m >= 1; m--)
            {
                for (int i = 0; i < m; i++)
                {
                    comparacoes++;

                    if (vetor[i] > vetor[i + 1])
                    {
                        trocaAux = vetor[i];
                        vetor[i] = vetor[i + 1];
                        vetor[i + 1] = trocaAux;
                        trocas++;
                    }
                }
            }
            return vetor;
        }

        public static int[] IntArrayBubbleSort(int[] data)
        {
            int i;
            int j;
            int n = data.Length;
            // For nine elements, j runs 8 down to 1: 8+7+...+1 = 36 comparisons.
            for (j = (n - 1); j > 0; j--)
            {
                for (i = 0; i < j; i++)
                {
                    // Equal values are never swapped, so their relative order is kept.
                    if (data[i] > data[i + 1])
                        TrocarValores(data, i, i + 1);
                }
            }
            return data;
        }

        public static int[] TrocarValores(int[] arrayDados, int m, int n)
        {
            int temp = arrayDados[m];
            arrayDados[m] = arrayDados[n];
            arrayDados[n] = temp;
            return arrayDados;
        }
    }
}
