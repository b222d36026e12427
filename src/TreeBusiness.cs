using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public static class TreeBusiness
    {
        public static string ParameterTabSchema { get; set; } = "";

        // A folder for the user under PathData.
        public static void InitStructure(string email) => Directory.CreateDirectory(Path.Combine(App.PathData, "Users", email ?? ""));

        public static string ConverterTabSchema(TreeView tree) => string.Join(",", GetAllClassSchemaWo(tree.Nodes));

        // The texts of the checked nodes, at every level.
        public static List<string> GetAllClassSchemaWo(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => (n.Checked ? new[] { n.Text } : new string[0]).Concat(GetAllClassSchemaWo(n.Nodes))).ToList();
    }
}
