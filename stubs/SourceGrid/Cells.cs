// Stand-in for SourceGrid's cells, cell models and controller container, holding only the members
// LeerGridView (QuasaVan.Tools) and the SourceGrid stand-in use.
using System;
using System.Collections.Generic;

namespace SourceGrid.Cells
{
	public interface ICell
	{
		object Value { get; set; }
		Views.ViewBase View { get; set; }
		Editors.EditorBase Editor { get; }
	}

	/// <summary>A grid cell: a value, the view that paints it and the editor that changes it (none: read-only).</summary>
	public class Cell : ICell
	{
		static readonly Views.Cell varsayilanGorunum = new Views.Cell();

		public Cell() : this(null)
		{
		}

		public Cell(object value)
		{
			Value = value;
			View = varsayilanGorunum;
		}

		public object Value { get; set; }
		public Views.ViewBase View { get; set; }
		public Editors.EditorBase Editor { get; set; }

		/// <summary>The grid column the cell was placed in.</summary>
		public ColumnInfo Column { get; internal set; }
	}

	/// <summary>A header cell; it starts with a sortable-header model, so a click on it sorts the rows.</summary>
	public class ColumnHeader : Cell
	{
		public ColumnHeader(object value) : base(value)
		{
			View = Views.ColumnHeader.Default;
			Model.AddModel(new Models.SortableHeader());
		}

		public Models.ModelContainer Model { get; } = new Models.ModelContainer();
	}
}

namespace SourceGrid.Cells.Models
{
	/// <summary>A piece of behaviour attached to a cell.</summary>
	public interface IModel
	{
	}

	/// <summary>Makes a header sort its column; SortAscending is the current order (null: not sorted by it).</summary>
	public interface ISortableHeader : IModel
	{
		bool? SortAscending { get; set; }
	}

	public class SortableHeader : ISortableHeader
	{
		public bool? SortAscending { get; set; }
	}

	public class ModelContainer
	{
		readonly List<IModel> modeller = new List<IModel>();

		public void AddModel(IModel model)
		{
			modeller.Add(model);
		}

		/// <summary>The first model of the given type (class or interface), or null.</summary>
		public IModel FindModel(Type type)
		{
			return modeller.Find(type.IsInstanceOfType);
		}

		public void RemoveModel(IModel model)
		{
			modeller.Remove(model);
		}
	}
}

namespace SourceGrid.Cells.Controllers
{
	/// <summary>The grid's controller list; the grid handles mouse and keys itself, so it holds none.</summary>
	public class ControllerContainer
	{
	}
}
