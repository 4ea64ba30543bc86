/*
 * Holds a display card (id, title, kind, description) and its ordered InfoLine entries. The
 * constructors and CreateLines build those lines, giving each a role from the caller or from its
 * position, and each InfoLine takes a display style from its role unless one is given.
 */
namespace Zallarex.CommonUtils.Windows
{
    public sealed class InfoCard
    {
        public string id = "";
        public string title = "";
        public MemoryScopeProjectManager kind = MemoryScopeProjectManager.nodePosition;
        public string description = "";
        /// <summary>
        /// A card made with the parameterless constructor, or without lineTexts, keeps this single
        /// Title line.
        /// </summary>
        public InfoLine[] lines = new InfoLine[] { new InfoLine(GroupManagerProjectManager.JoinWindow(3937), InfoLine.LineRole.Title) };

        public InfoCard() {}
        public InfoCard(string title, string description, System.Nullable<MemoryScopeProjectManager> kind = null, string[] lineTexts = null, InfoLine.LineRole[] roles = null)
        {
            this.title = title;
            this.description = description;
            // kind is taken only when the call on the nullable returns true; otherwise the field
            // keeps its default.
            if (PictureServiceProjectManager.LoadWindow(ref kind)) this.kind = ResourceEditorProjectManager.LoadWindow(ref kind);
            if (lineTexts != null) lines = CreateLines(lineTexts, roles);
        }
        /// <summary>
        /// A null second gives one Title line; otherwise the result is a Title line followed by a
        /// Detail line.
        /// </summary>
        public static InfoLine[] CreateLines(string first, string second = null) => second != null ? new InfoLine[] { new InfoLine(first, InfoLine.LineRole.Title), new InfoLine(second, InfoLine.LineRole.Detail) } : new InfoLine[] { new InfoLine(first, InfoLine.LineRole.Title) };
        /// <summary>
        /// Each index uses roles[index] when roles is long enough, and otherwise Title at index 0
        /// and Detail after it. For example, three texts with roles {Subtitle} give Subtitle,
        /// Detail, Detail. texts must not be null, and an empty array yields no lines.
        /// </summary>
        public static InfoLine[] CreateLines(string[] texts, InfoLine.LineRole[] roles = null) { var list = ControlSerializerProjectManager.LoadWindow(); for (int index = 0; index < texts.Length; index++) { var role = InfoLine.LineRole.Detail; if (roles != null && roles.Length > index) role = roles[index]; else if (index == 0) role = InfoLine.LineRole.Title; else role = InfoLine.LineRole.Detail; DockingPaneCollectionProjectManager.LoadWindow(list, new InfoLine(texts[index], role)); } return NodeManagerProjectManager.LoadWindow(list); }
    }
    
    public sealed class InfoLine
    {
        public string text;
        public LineRole role;
        public LineStyle style;
        public InfoLine(string text, LineRole role, LineStyle style)
        {
            this.text = text;
            this.role = role;
            this.style = style;
        }
        public InfoLine(string text, LineRole role)
        {
            this.text = text;
            this.role = role;
            // Subtitle and Detail lines come out Subdued and Title lines Normal; Strong is
            // reachable only through the three-argument constructor.
            if (role == LineRole.Subtitle || role == LineRole.Detail) style = LineStyle.Subdued;
            else style = LineStyle.Normal;
        }
        public enum LineStyle { Normal, Subdued, Strong }
        public enum LineRole { Title, Subtitle, Detail }
    }
}
