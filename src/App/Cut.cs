/*
 * Holds one named temperature cut, its start and end temperatures and its weight percent.
 */
namespace App
{
    public sealed class Cut
    {
        public string Name { get; set; }

        public double StartTemp { get; set; }

        public double EndTemp { get; set; }

        public double WeightPercent { get; set; } = ResourceData.ReadDouble(36152);
    }
}
