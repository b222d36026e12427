/*
 * Random whole numbers from one generator shared by all instances.
 */
using System;

namespace Obsalin
{
    public class RandomGenerator
    {
        private static readonly Random Rnd = new Random();

        // min and max both included.
        public int RandomNumber(int min, int max)
        {
            // The lock is needed because Random is not thread-safe, and max + 1 makes max itself
            // reachable.
            lock (Rnd) return Rnd.Next(min, max + 1);
        }
    }
}
