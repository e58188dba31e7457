/*
 * Plain data holder for one employee: an integer ID, two names and a country.
 */
namespace ColumnWidth_C1DataGrid
{
    public class Employee
    {
        public int ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Country { get; set; }
    }
}
