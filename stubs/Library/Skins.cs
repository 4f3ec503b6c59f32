// Stand-in for the UI control library (skins).
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Skins {
    public class SkinManager {
        public static SkinManager Default { get; } = Create();
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();

        /// <summary>
        /// Only five skins are registered here, far fewer than the library ships.
        /// </summary>
        static SkinManager Create() {
            var m = new SkinManager();
            m.Add("Caramel Classic");
            m.Add("Lilac Raster");
            m.Add("Basic Vector", "Sunset Glow", "Blue Dawn", "Green Meadow");
            m.Add("Bezel Vector", "Ocean", "Forest");
            m.Add("IDE Light Design");
            return m;
        }

        void Add(string name, params string[] palettes) {
            var skin = new Skin();
            foreach(var p in palettes)
                skin.CustomSvgPalettes.Add(new SvgPaletteKey(p), new SvgPalette());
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

    public class SvgPalette { }
}
