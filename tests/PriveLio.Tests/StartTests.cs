using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace PriveLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLoadsBuiltInTables()
        {
            using (var form = new SourceDataGen())
            {
                var gamma = (DataGridView)Program_.Field(form, "dataGridView_Gamma");
                Assert.Equal(14, gamma.Rows.Count - (gamma.AllowUserToAddRows ? 1 : 0));
            }
        }
    }

    static class Program_
    {
        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }
    }
}
