using System.Collections.Generic;
using System.Windows.Forms;
using LorroLin;
using Xunit;

namespace Tests
{
    public class Part001MainTests
    {
        [Fact]
        public void SupervisorLoginFillsTheStatusLabels()
        {
            var shown = new List<string>();
            using (FrmMainN main = Lorro.Main(shown))
            {
                Assert.Empty(shown);
                Assert.Contains("001", Lorro.Field<Label>(main, "lAccInfo").Text);
            }
        }
    }
}
