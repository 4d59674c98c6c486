using System;
using System.Collections.Generic;

namespace TaskBuilder.view.AccountManagement.Common
{
    /// <summary>
    /// Элемент дерева облачных профилей пластиков (папка или файл профиля).
    /// </summary>
    public abstract class TreeItem
    {
        public Guid Id { get; }
        public string Name { get; }
        public ProfileEdition ProfileType { get; }

        protected TreeItem(Guid id, string name, ProfileEdition profileType)
        {
            Id = id;
            Name = name;
            ProfileType = profileType;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Папка облачных профилей со своими вложенными элементами.
    /// </summary>
    public class DirItem : TreeItem
    {
        public List<TreeItem> Nodes { get; } = new List<TreeItem>();

        public DirItem(Guid id, string name, ProfileEdition profileType) : base(id, name, profileType) { }
    }

    /// <summary>
    /// Файл облачного профиля; Data заполняется при загрузке профиля с сервера.
    /// </summary>
    public class FileItem : TreeItem
    {
        public byte[] Data { get; set; }

        public FileItem(Guid id, string name, ProfileEdition profileType) : base(id, name, profileType) { }
    }
}
