/*
 * Immutable set of four integer band levels with value equality. Equals compares all four bands
 * and GetHashCode mixes them, so equal instances hash alike.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

public class EqualizerBands
{
    public EqualizerBands(int band1, int band2, int band3, int band4)
    {
        Band1 = band1;
        Band2 = band2;
        Band3 = band3;
        Band4 = band4;
    }
    public int Band1 { get; }
    public int Band2 { get; }
    public int Band3 { get; }
    public int Band4 { get; }

    public override string ToString()
    {
        // Prints for example (1)-(-2)-(0)-(3).
        return $"({Band1})-({Band2})-({Band3})-({Band4})";
    }

    public override bool Equals(object obj)
    {
        var equalizerBands = obj as EqualizerBands;
        if(equalizerBands == null)
        {
            return false;
        }

        return equalizerBands.Band1 == Band1 && equalizerBands.Band2 == Band2 && equalizerBands.Band3 == Band3 && equalizerBands.Band4 == Band4;
    }

    public override int GetHashCode()
    {
        // Multiplying by 397 before each XOR spreads the bands, so swapped bands usually hash
        // differently.
        return (((Band1 * 397) ^ Band2) * 397 ^ Band3) * 397 ^ Band4;
    }
}
