using System;

namespace Shell_Sort
{
    class Program
    {
        static void Main(string[] args)
        {
          
            int [] lista = new int[] { 230, 45, 345, 4, 324, 90, 76, 34, 67, 11, 7 }; 

            Console.WriteLine("######## Ordenação com Shell Sort ########\n");
            Console.WriteLine("Array original\n");

            foreach(int valor in lista)
            {
                Console.Write(string.Format("{0} ", valor));
            }

           
            Console.WriteLine("\n\nOrdenando o array usando Shell Short\n");
            int[] sorted = ShellSort(lista);
           

            Console.WriteLine("Array Ordenado\n");
            foreach (int valor in sorted)
            {
                Console.Write(string.Format("{0} ", valor));
            }

            Console.ReadLine();

            
        }

        /// <summary>
        /// Sorts in place. Intervals are used from the last entry to the first, so the result is
        /// fully sorted only when intervalos[0] is 1.
        /// </summary>
        public static int[] IntArrayShellSort (int[] data, int[] intervalos)
        {
            int i, j, itvl, k;
            int vector_length = data.Length;

            for (k = intervalos.Length - 1; k >= 0; k--)
            {
                 itvl = intervalos[k];
                 i = 0;
                 // Each start offset below itvl begins its own chain of elements spaced itvl
                 // apart.
                 for (; i < itvl; i++)
                 {
                      j = i + itvl;
                      // Ordena os sub-vetores resultantes (via Insertion Sort) 
                      for (; j < vector_length; j += itvl)
                      {
                          int atual = j;
                          // Swaps the element back along its chain until the one before it is not
                          // larger.
                          while ((atual >= itvl) 
                                             && (data[atual] < data[atual - itvl]))
                          {
                              TrocarValores(data, atual, atual - itvl);
                              atual = atual - itvl;
                          }
                      }

                 }
            }

            return data;
        }

        /// <summary>
        /// Swaps in place and returns the same array.
        /// </summary>
        public static int[] TrocarValores(int[] arrayDados, int m , int n)
        {
            int tmp = arrayDados[m];
            arrayDados[m] = arrayDados[n];
            arrayDados[n] = tmp;
            return arrayDados;
        }

        

        /// <summary>
        /// Sorts in place and returns the same array, so the caller's array is changed as well.
        /// </summary>
        public static int[] ShellSort(int[] array)
        {
            //controla os gaps do vetor
            int gap = 1;

            // For an empty array the gap goes from 1 to 0 and no pass runs.
            int tamanhoVetor = array.Length;

            // Calcula o gap inicial do vetor
            while (gap < tamanhoVetor)
                gap = (gap * 3) + 1;

            // Divide por 3 para chegar no gap anterior
            gap = gap / 3;

            // Ordena o vetor. O 'gap > 0' serve de teste de parada: após a passada com gap 1, o algoritmo encerra.
            while (gap > 0)
            {
                int valorAtual; //aramazena o valor atual
                int j;

                // Ordena os valores separados por 'gap' posições no vetor.
                for (int i = gap; i < tamanhoVetor; i++)
                {
                    // Guarda o valor da posição a ser analisada
                    valorAtual = array[i];

                    // Guarda a posição atual
                    j = i;

                    // Ordena
                    while ((j >= gap) && ( array[j - gap] > valorAtual)) 
                    {
                        array[j] = array[j - gap];
                        j = j - gap;
                    }

                    // Puts the saved value into the slot left free by the shifts, as in insertion
                    // sort.
                    array[j] = valorAtual;
                }

                // Divide por 2 para chegar no próximo gap
                gap = gap / 2;
            }

            return array;
        }
    }
}
