/*
 * Declares ExcelHelper, an internal class with only an empty constructor.
 */
namespace Sunny.UI.Demo.Util
{
    class ExcelHelper
    {
        public ExcelHelper()
        {

        }
    }
}
