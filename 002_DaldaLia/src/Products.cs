/*
 * Product ids; Unknown is 0, the value of any Products field left unset.
 */
namespace DaldaLia
{
    public enum Products
    {
        Unknown = 0,
        GUAC = 1,
        GEMpay = 2,
        GEMpos = 3,
        GEMserve = 4,
        RDS = 5,
        Unity = 6,
    }
}
