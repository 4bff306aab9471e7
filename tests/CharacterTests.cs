/*
 * Checks two sides of character data. The first test loads an old-format character through the
 * running main window. It reads the result from the window's label, its skill tree and the host's
 * player info. The second test works on the skill and skill group collections alone and checks
 * that lookups by ID stay right through inserts, removals and clears.
 */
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

            // The numbers after the name are pairs of skill ID and level: 3380 at level 5 and 3385
            // at level 4.
            TestEnvironment.LoadOldCharacter("Old Pilot", 3380, 5, 3385, 4);

            Assert.Equal("Loaded Character: Old Pilot", form.Controls.Find("label1", true)[0].Text);
            TreeView skills = (TreeView)form.Controls.Find("skilltree", true)[0];
            // The skill may sit under a group node, so the tree is searched at every depth.
            Assert.NotNull(FindNode(skills.Nodes, "Industry : 3380"));
            Assert.Equal(5, ((PlayerInfo)((PluginInterface.IPluginHost)form).PlayerInfo).GetSkillValue(3380));
            form.Dispose();
        }

        [Fact]
        public void SkillsAndSkillGroupsAreFoundByIDAfterAnInsertARemoveAndAClear()
        {
            PlayerSkill industry = new PlayerSkill { typeID = 3380 }, mining = new PlayerSkill { typeID = 3386 }, science = new PlayerSkill { typeID = 3402 };
            PlayerSkillCollection playerSkills = new PlayerSkillCollection();
            playerSkills.Add(industry);
            playerSkills.Add(mining);
            // Inserting at the front shifts the positions of the others, and the lookups below
            // check that finding by ID does not depend on position.
            playerSkills.Insert(0, science);
            Assert.Same(industry, playerSkills.GetByID(3380));
            playerSkills.Remove(science);
            Assert.Same(mining, playerSkills.GetByID(3386));
            playerSkills.Clear();
            Assert.Null(playerSkills.GetByID(3386));

            Skill refining = new Skill { typeID = 3385 }, efficiency = new Skill { typeID = 3389 }, production = new Skill { typeID = 3388 };
            Skills skills = new Skills();
            skills.Add(refining);
            skills.Add(efficiency);
            skills.SkillCollection.Insert(0, production);
            Assert.Same(refining, skills.SkillCollection.GetByID(3385));
            // Remove(0) removes by position, here the production skill that was inserted first;
            // the cast to object below picks the overload that removes a given skill.
            skills.Remove(0);
            Assert.Same(efficiency, skills.SkillCollection.GetByID(3389));
            skills.Remove((object)refining);
            Assert.Null(skills.SkillCollection.GetByID(3385));
            skills.Clear();
            Assert.Null(skills.SkillCollection.GetByID(3389));

            SkillGroup resources = new SkillGroup { groupID = 268 }, trade = new SkillGroup { groupID = 274 }, scienceGroup = new SkillGroup { groupID = 270 };
            SkillGroups groups = new SkillGroups();
            groups.Add(resources);
            groups.Add(trade);
            groups.skillgroupCollection.Insert(0, scienceGroup);
            Assert.Same(resources, groups.GetSkillGroup(268));
            groups.Remove(0);
            Assert.Same(trade, groups.GetSkillGroup(274));
            groups.Remove((object)resources);
            Assert.Null(groups.GetSkillGroup(268));
            groups.Clear();
            Assert.Null(groups.GetSkillGroup(274));
        }

        /// <summary>
        /// Depth-first search that returns the first node in tree order whose text matches exactly,
        /// or null when none does.
        /// </summary>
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
