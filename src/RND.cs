using System;
using System.Linq;
using System.Drawing;

namespace PriveLio
{
    /// <summary>
    /// Random generator, Gaussian Rand
    /// </summary>
    public static class RND
    {
        /// <summary>
        /// A single shared Random; System.Random is not thread-safe, and these methods are called
        /// from routine threads, so every draw locks it.
        /// </summary>
        private static Random rnd = new Random();

        /// <summary>
        /// Get a random seed
        /// </summary>
        /// <returns>Seed</returns>
        public static int GetRandomSeed() { lock (rnd) return rnd.Next(); }

        /// <summary>
        /// Get an random int
        /// </summary>
        /// <param name="min"> Min</param>
        /// <param name="max">Max</param>
        /// <returns>Random int in the specified range</returns>
        public static int GetRandomInt(int min, int max)
        {
            // max is exclusive: GetRandomInt(1,20) gives 1..19.
            lock (rnd) return rnd.Next(min, max);
        }

        /// <summary>
        /// Sum of random ints over the given number of iterations
        /// </summary>
        /// <param name="min">Random min</param>
        /// <param name="max">Random max</param>
        /// <param name="iteration">Iteration</param>
        /// <returns>Sum of the random ints</returns>
        public static int GetRandomInt (int min, int max, int iteration)
        {
            // iteration <= 0 returns 0. Summing several draws bunches results around the middle,
            // e.g. 3 draws of 1..19 give 3..57 centred on 30.
            int rand_int = 0;
            for (int i = 0; i < iteration; i++)
            {
                rand_int += GetRandomInt(min, max);
            }

            return rand_int;
        }

        /// <summary>
        /// Obtain pseudo-random based on input seed
        /// </summary>
        /// <param name="seed">Initial seed</param>
        /// <returns>Pseudo random based on input seed</returns>
        public static int GetRandWithSeed(int seed)
        {
            // Same seed always gives the same value within one .NET runtime, since the Random
            // algorithm is fixed for it.
            return new Random(seed).Next();
        }

        /// <summary>
        /// Based on LCG sequence, obtain the Nth number based on initial seed
        /// </summary>
        /// <param name="seed">Initial seed</param>
        /// <param name="iter">Iter</param>
        /// <returns>Pseudo random based on input seed and iter</returns>
        public static int GetRandWithSeed(int seed, int iter)
        {
            // Each step reseeds with the previous output, so (seed, iter) always maps to the same
            // value; iter <= 0 returns the seed itself.
            for (int i = 0; i < iter; i++)
            {
                seed = GetRandWithSeed(seed);
            }

            return seed;
        }

        /// <summary>
        /// Produce a random number with Gauss probability distribution
        /// </summary>
        /// <param name="std">Standard Deviation</param>
        /// <returns>Gaussian Rand</returns>
        public static double GetGaussianRand(double std)
        {
            // A non-positive std means no spread, so 0 is returned.
            if (std <= 0) return 0;
            // Box-Muller transform: two uniform values in [0,1) give one standard normal value.
            // NextDouble can return 0, and Log(0) makes the result infinite.
            double r1 = new Random(RND.GetRandomSeed()).NextDouble();
            double r2 = new Random(RND.GetRandomSeed()).NextDouble();
            double temp1 = System.Math.Sqrt(-2 * System.Math.Log(r1));
            double temp2 = 2 * System.Math.PI * r2;
            return std * (temp1 * System.Math.Cos(temp2));
        }

        /// <summary>
        /// Produce a random number with Gauss probability distribution and given mean
        /// </summary>
        /// <param name="std">Standard Deviation</param>
        /// <param name="mean">Mean</param>
        /// <returns>Gaussian Rand with mean</returns>
        public static double GetGaussianRandWithMean(double std, double mean)
        {
            if (std <= 0) return mean;
            return GetGaussianRand(std) + mean;
        }

        /// <summary>
        /// A random number with Gauss probability distribution and given mean with specified seed.
        /// </summary>
        /// <param name="std">Standard Deviation</param>
        /// <param name="seed">Random seed</param>
        /// <param name="mean">Mean</param>
        /// <returns>Gaussian Rand with mean</returns>
        public static double GetGaussianRandWithSeed(double std, int seed, double mean = 0)
        {
            if (std <= 0) return mean;
            Random ran = new Random(seed);
            // Both uniforms come from the seed, so the same (std, seed, mean) always gives the
            // same sample.
            double r1 = new Random(ran.Next()).NextDouble();
            double r2 = new Random(ran.Next()).NextDouble();
            double temp1 = System.Math.Sqrt(-2 * System.Math.Log(r1));
            double temp2 = 2 * System.Math.PI * r2;
            return std * (temp1 * System.Math.Cos(temp2)) + mean;
        }

        /// <summary>
        /// Produce the absolute value of a random number with Gauss probability distribution
        /// with given std by specified seed
        /// </summary>
        /// <param name="std">Standard Deviation</param>
        /// <param name="seed">Random seed</param>
        /// <returns>Gaussian absolutely Rand with params</returns>
        public static double GetGaussianRandAbsWithSeed(double std, int seed)
        {
            // Takes mean as 0, so the result is a half-normal value of at least 0.
            return System.Math.Abs(GetGaussianRandWithSeed(std, seed));
        }

        /// <summary>
        /// Generate multi gassian rands and set to array
        /// </summary>
        /// <param name="rands">Random array</param>
        /// <param name="std">Standard Deviation</param>
        public static void GetMultiGaussianRand(ref double[] rands, double std)
        {
            for(int i = 0;i< rands.Length;i++)  // Set multiple param sets
            {
                rands[i] = GetGaussianRand(std);
            }
        }

        /// <summary>
        /// Generate multi gassian rands and set to array
        /// </summary>
        /// <param name="rands">Random array</param>
        /// <param name="std">Standard Deviation</param>
        /// <param name="mean">Mean</param>
        public static void GetMultiGaussianRandWithMean(ref double[] rands, double std, double mean)
        {
            for (int i = 0; i < rands.Length; i++)  // Set multiple param sets
            {
                rands[i] = GetGaussianRandWithMean(std,mean);
            }
        }


        /// <summary>
        /// Generate multi gassian rands and set to array
        /// </summary>
        /// <param name="rands">Random array</param>
        /// <param name="std">Standard Deviation</param>
        /// <param name="seed">Random seed</param>
        /// <param name="mean">Mean</param>
        public static void GetMultiGaussianRandWithSeed(ref double[] rands, double std, int seed, double mean = 0)
        {
            // One master seed gives a reproducible array; each element gets its own derived seed.
            Random ran = new Random(seed);
            for (int i = 0; i < rands.Length; i++)  // Set multiple param sets
            {
                rands[i] = GetGaussianRandWithSeed(std, ran.Next(), mean);
            }
        }
        /// <summary>
        /// Get max deviation from average
        /// </summary>
        /// <param name="rands">Values</param>
        /// <returns>Largest distance of a value from the average</returns>
        public static double GetMaxDeviation(ref double[] rands)
        {
            // An empty array makes Average throw InvalidOperationException.
            double D_avg = rands.Average();
            double D_max = rands.Max() - D_avg;
            double D_min = D_avg - rands.Min();

            return D_max > D_min ? D_max : D_min;
        }

        /// <summary>
        /// Get random color with specified random seed
        /// </summary>
        /// <param name="seed">Random seed</param>
        /// <returns>Random color</returns>
        public static Color GetRandColorWithSeed(int seed)
        {
            Random colorRand = new Random(seed);
            // Next(255) gives 0..254, so a channel never reaches 255.
            return Color.FromArgb(colorRand.Next(255), colorRand.Next(255), colorRand.Next(255));
        }
    }
}
