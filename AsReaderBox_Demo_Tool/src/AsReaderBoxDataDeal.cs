/*
 * Declares an internal class that has no fields, methods or behavior.
 */
using System.Windows.Forms;

namespace AsReaderBox_Demo_Tool
{
    class AsReaderBoxDataDeal
    {
    }
}
