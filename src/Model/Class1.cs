/*
 * Declares an empty public class in the Model namespace with no members.
 */
using System.Data.OleDb;
using CommonAll.CommonFun;
using System.Windows.Forms;
 
namespace Model
{
    public class Class1
    {
    }
}
