using System;

internal class LcgRandom
{
	private int nBit;
	public LcgRandom(int nBit) { this.nBit = nBit;}
	/// <summary>
	/// Integer multiply wraps on overflow in the default unchecked context, giving a modulo 2^32
	/// sequence.
	/// </summary>
	private int NextSeed() { nBit = (nBit * 0x08088405 + 1);  return nBit; }
	/// <summary>
	/// max must differ from min or the modulo divides by zero.
	/// </summary>
	public int Next(int min, int max) { return min + Math.Abs(NextSeed() % (max - min)); }
}
