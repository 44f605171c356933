/*
 * A window class with no controls, fields or behaviour of its own.
 */
using System.Windows.Forms;

namespace Datalign
{
    public class FormLog : Form
    {
    }
}
