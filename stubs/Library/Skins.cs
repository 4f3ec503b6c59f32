// Stand-in for the UI control library (skins).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Skins {
    public class SkinManager {
        public static SkinManager Default { get; } = Create();
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();

        static SkinManager Create() {
            var m = new SkinManager();
            m.Add("Caramel Classic");
            m.Add("Lilac Raster");
            m.Add("Basic Vector", ("Sunset Glow", Color.OrangeRed), ("Blue Dawn", Color.SteelBlue), ("Green Meadow", Color.SeaGreen));
            m.Add("Bezel Vector", ("Ocean", Color.Teal), ("Forest", Color.DarkOliveGreen));
            m.Add("IDE Light Design");
            return m;
        }

        void Add(string name, params (string, Color)[] palettes) {
            var skin = new Skin();
            foreach(var p in palettes)
                skin.CustomSvgPalettes.Add(new SvgPaletteKey(p.Item1), new SvgPalette(p.Item2));
            Skins.Add(new SkinContainer(name, skin));
        }
    }

    public class SkinContainerCollection : IEnumerable<SkinContainer> {
        readonly List<SkinContainer> list = new List<SkinContainer>();
        public void Add(SkinContainer skin) => list.Add(skin);
        public int Count => list.Count;
        public SkinContainer this[string name] => list.Find(s => string.Equals(s.SkinName, name, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<SkinContainer> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SkinContainer {
        public SkinContainer(string skinName, Skin commonSkin) { SkinName = skinName; CommonSkin = commonSkin; }
        public string SkinName { get; }
        public Skin CommonSkin { get; }
    }

    public class Skin {
        public SvgPaletteDictionary CustomSvgPalettes { get; } = new SvgPaletteDictionary();
    }

    public class SvgPaletteDictionary : Dictionary<SvgPaletteKey, SvgPalette> { }

    public class SvgPaletteKey {
        public SvgPaletteKey(string name) { Name = name; }
        public string Name { get; }
        public override bool Equals(object obj) => obj is SvgPaletteKey k && k.Name == Name;
        public override int GetHashCode() => Name.GetHashCode();
    }

    public class SvgPalette {
        public SvgPalette(Color accent) { Accent = accent; }
        public Color Accent { get; }
    }
}
