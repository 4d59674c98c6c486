using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace WebApi.WebApi.Common
{
	/// <summary>
	/// Базовая модель запроса с поддержкой фильтрации
	/// </summary>
	[DataContract]
	public abstract class FilterCommandBase
	{
		/// <summary>
		/// Порядок сортировки
		/// </summary>
		[DataMember] public DatabaseEntitySortOrder? SortOrder { get; set; }
		/// <summary>
		/// Страница
		/// </summary>
		[DataMember]
		[Range(0, 1000)]
		public int? Page { get; set; }
		/// <summary>
		/// Количество публикаций
		/// </summary>
		[DataMember]
		[Range(1, 1000)]
		public int? PageCount { get; set; }
	}

	/// <summary>
	/// Результат выполнения команды
	/// </summary>
	/// <typeparam name="TData">Тип данных</typeparam>
	[DataContract]
	public class CommandResult<TData> where TData : class
	{
		/// <summary>
		/// Статус венполнения команды
		/// </summary>
		[DataMember] public CommandResultStatus Status { get; protected set; }

		/// <summary>
		/// Ошибки выполнения команды
		/// </summary>
		[DataMember] public ICollection<string> Errors { get; protected set; }

		/// <summary>
		/// Данные
		/// </summary>
		[DataMember] public TData Data { get; protected set; }
		/// <summary>
		/// Время выполнения
		/// </summary>
		[DataMember] public TimeSpan Elapsed { get; set; }
	}

	/// <summary>
	/// Примитив "Хранение листинга"
	/// </summary>
	/// <typeparam name="T">Тип данных</typeparam>
	[DataContract]
	public class PageableReadOnlyCollection<T> : IPageableCollection<T>
	{
		/// <summary>
		/// Список данных
		/// </summary>
		[DataMember] public IReadOnlyList<T> List { get; set; }
		/// <summary>
		/// Общее количество записей за пределами текущей страницы
		/// </summary>
		[DataMember] public int TotalCount { get; set; }
	
		/// <summary>
		/// Пустой лист (пустой массив)
		/// </summary>
		public static PageableReadOnlyCollection<T> Empty => new PageableReadOnlyCollection<T> {
			List = new List<T>(),
			TotalCount = 0
		};

	}

	/// <summary>
	/// Результат выполнения команды, без передачи данных
	/// </summary>
	[DataContract]
	public sealed class DoneResult
	{
		/// <summary>
		/// always true...
		/// </summary>
		[DataMember] public bool Done { get; set; }
	}

	/// <summary>
	/// Builds a query string without a leading "?". Keys are written as they stand, so they must
	/// already be valid in a query string; only values are escaped.
	/// </summary>
	public sealed class QueryParamsCollection : NameValueCollection
	{
		public QueryParamsCollection() { }

		/// <summary>
		/// Конвертация в строку запроса
		/// </summary>
		/// <returns>Строка запроса</returns>
		public string ToQueryParams()
		{
			var list = new List<string>();
			var keys = this.BaseGetAllKeys();
            foreach (var key in keys)
			{
				// GetValues returns null when a key holds no values, so such a key adds no pair
				// instead of throwing.
				foreach (var val in this.GetValues(key) ?? new string[0])
				{
					// A key with several values repeats once per value: key "q" with "a b" and "c"
					// gives "q=a%20b&q=c".
					var entry = key + "=" + Uri.EscapeDataString(val);
					list.Add(entry);
				}
			}
			// An empty collection yields an empty string.
			return string.Join("&", list);
		}
	}
}
