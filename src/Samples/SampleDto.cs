/*
 * Sample result holding a single integer Value, which defaults to zero.
 */
namespace QuaviNia.XTime.Family.Samples;

public class SampleDto
{
    public int Value { get; set; }
}
