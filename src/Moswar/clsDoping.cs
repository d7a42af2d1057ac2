namespace Moswar
{
    /// <summary>
    /// One doping of clsDopingArray.
    /// </summary>
    public class clsDoping
    {
    }
}
