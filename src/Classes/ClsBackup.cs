/*
 * Declares an empty class with no members or behavior.
 */
using System.Windows.Forms;
using FontAwesome.Sharp;
using log4net;
namespace AlmeZa.Classes
{
    class ClsBackup
    {
    }
}
