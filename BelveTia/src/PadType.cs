/*
 * Names the two padding sides, left and right, as an enum with no behaviour.
 */
using System.Security.Cryptography;




namespace BelveTia
{
    enum PadType
    {
        PAD_LEFT,
        PAD_RIGHT,
    }
}
