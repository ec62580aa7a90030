using System.Windows.Forms;
using Xunit;

namespace autoSort.Tests {
    public class FormTests {
        [Fact]
        public void Start() {
            using (Form1 form = new Form1()) {
                form.Show();
                Assert.NotNull(form.Icon);
            }
        }
    }
}
