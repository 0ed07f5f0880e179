using System.IO.Ports;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace MDCv2.Tests
{
    [Collection("Window")]
    public class UpdaterTests
    {
        private static MdcUpdate.MdcUpdate Open()
        {
            return Ui.Run(() =>
            {
                var form = new MdcUpdate.MdcUpdate();
                form.Show();
                return form;
            });
        }

        [Fact]
        public void StartListsThePortsAndTheLastBaudRate()
        {
            var form = Open();
            try
            {
                Ui.Run(() =>
                {
                    var ports = Ui.Get<ComboBoxEdit>(form, "cbPorts");
                    Assert.Equal(SerialPort.GetPortNames(), ports.Properties.Items.Cast<object>().Select(x => $"{x}"));
                    Assert.Equal("115200", $"{Ui.Get<ComboBoxEdit>(form, "cbBaudrate").SelectedItem}");
                });
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }
    }
}
