using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace TaskBuilder.view
{
    /// <summary>
    /// Список профилей пластиков программы, хранится в файле materials папки данных программы
    /// </summary>
    public class FilamentList : List<Filament>
    {
        private readonly string fileName;

        /// <summary>
        /// Список сохранён в файл
        /// </summary>
        public event EventHandler OnListChange;

        public FilamentList(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// Загрузка списка из файла (если файла ещё нет - список пуст)
        /// </summary>
        public void FillFilamentList()
        {
            Clear();
            if (!File.Exists(fileName))
                return;
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter bf = new BinaryFormatter();
                AddRange((List<Filament>)bf.Deserialize(fs));
            }
        }

        /// <summary>
        /// Сохранение списка в файл
        /// </summary>
        public void SaveToFile()
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, new List<Filament>(this));
            }
            OnListChange?.Invoke(this, EventArgs.Empty);
        }

        public Filament GetFilament(string name)
        {
            return this.FirstOrDefault(x => x.Name == name);
        }

        public Filament GetFilament(Guid guid)
        {
            return this.FirstOrDefault(x => x.Guid == guid);
        }

        /// <summary>
        /// Профили из файла .ppf (повреждённые пропускаются)
        /// </summary>
        public static List<Filament> GetFilamentsListPPF(string fileName)
        {
            List<Filament> list = new List<Filament>();
            foreach (var profile in Filament.GetProfilesList(File.ReadAllBytes(fileName)))
            {
                bool txtFormat;
                Filament filament = Filament.ImportFilament(profile, out txtFormat);
                if (filament != null)
                    list.Add(filament);
            }
            return list;
        }
    }
}
