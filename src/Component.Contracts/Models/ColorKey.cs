using System.Drawing;

namespace Component.Contracts.Models
{
    /// <summary>
    /// Names one colour of a service; <see cref="DefaultColor"/> is used when no brand sets it.
    /// </summary>
    public class ColorKey
    {
        public ColorKey(string serviceName, string name, Color defaultColor)
        {
            ServiceName = serviceName;
            Name = name;
            DefaultColor = defaultColor;
        }

        public string ServiceName { get; }

        public string Name { get; }

        public Color DefaultColor { get; }

        public string Id => $"{ServiceName}.{Name}";
    }
}
