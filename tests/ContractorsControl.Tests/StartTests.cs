using System.Windows.Forms;
using Xunit;

namespace ContractorsControl.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTheEnterprisesAndDepartmentsOfTheConfiguration()
        {
            FormMain main = Ui.Start();
            TreeView tree = main.treeViewTree;
            Assert.Equal(new[] { "Предприятие 1", "Предприятие 2" }, new[] { tree.Nodes[0].Text, tree.Nodes[1].Text });
            Assert.Equal("Цех 4", tree.Nodes[1].Nodes[1].Text);
            Assert.Equal(3, main.comboBoxRepair.Items.Count);
            Assert.Equal(12, main.Monthes.Count);
            main.Dispose();
        }
    }
}
