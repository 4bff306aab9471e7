using System.Windows.Forms;
using EVEMEEPv2;
using Xunit;

namespace EVEMEEPv2.Tests
{
    public class CharacterTests
    {
        [Fact]
        public void OpenOldCharacterFileShowsTheCharacterAndItsSkills()
        {
            MainForm form = TestEnvironment.StartMainForm();

            TestEnvironment.LoadOldCharacter("Old Pilot", 3380, 5, 3385, 4);

            Assert.Equal("Loaded Character: Old Pilot", form.Controls.Find("label1", true)[0].Text);
            TreeView skills = (TreeView)form.Controls.Find("skilltree", true)[0];
            Assert.NotNull(FindNode(skills.Nodes, "Industry : 3380"));
            Assert.Equal(5, ((PlayerInfo)((PluginInterface.IPluginHost)form).PlayerInfo).GetSkillValue(3380));
            form.Dispose();
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text)
                    return node;
                TreeNode found = FindNode(node.Nodes, text);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
