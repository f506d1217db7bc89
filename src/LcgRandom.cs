/*
 * Seeded pseudo-random integers in [min, max) from a wrapping linear congruential step; equal
 * seeds repeat sequences.
 */
using System;

internal class LcgRandom
{
	private int seed;
	public LcgRandom(int seed) { this.seed = seed;}
	private int NextSeed() { seed = (seed * 0x08088405 + 1);  return seed; }
	public int Next(int min, int max) { return min + Math.Abs(NextSeed() % (max - min)); }
}
