/*
 * Contract with two Main entry points, one receiving a Windows Forms Form, plus a string
 * parameter.
 */
using System.Windows.Forms;

namespace JALVIREN.Common
{
    public interface IMenuApplication
    {
        void Main();
        void Main(Form form);             
        string Parameter1 { get; set; }       
    }
}
