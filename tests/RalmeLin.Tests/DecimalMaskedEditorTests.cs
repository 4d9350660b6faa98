using RalmeLin.Behaviors;
using Xamarin.Forms;
using Xunit;

namespace RalmeLin.Tests
{
    public class DecimalMaskedEditorTests
    {
        [Fact]
        public void KeepsValidAmountsAndRevertsTooManyDecimals()
        {
            var editor = new Editor();
            editor.Behaviors.Add(new DecimalMaskedEditor { digit = 5, decimalplace = 2 });
            editor.Text = "12345.6";
            editor.Text = "12345.678";
            Assert.Equal("12345.6", editor.Text);
            editor.Text = "1234";
            editor.Text = "123456";
            Assert.Equal("12345.6", editor.Text);
        }
    }
}
