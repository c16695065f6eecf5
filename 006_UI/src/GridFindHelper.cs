/*
 * Moves a grid's current cell to the next cell matching a search text, and wraps to the first
 * match when none lies after the current one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Garteno.Utilities;

namespace UI
{
   public class GridFindHelper
   {
      private DataGridView _grid;
      private Func<string, IEnumerable<DataGridViewCell>> _cellsContainingTextQuery;

      public GridFindHelper(DataGridView grid, Func<string, IEnumerable<DataGridViewCell>> cellsContainingTextQuery)
      {
         _grid = grid;
         _cellsContainingTextQuery = cellsContainingTextQuery;
      }

      public void Find(string text)
      {
         var cells = _cellsContainingTextQuery(text);
         if (cells.IsEmpty())
            return;

         var currentCell = _grid.CurrentCell;

         // Drops matches up to and including the current cell. For example, with the current cell
         // at (2,1), it skips (1,5) and (2,1) but keeps (2,3). This is correct only if the query
         // yields cells in row-then-column order.
         var subsetCells = cells.SkipWhile(cell => !IsAfter(currentCell, cell));
         if (!subsetCells.IsEmpty())
            cells = subsetCells;

         _grid.CurrentCell = cells.First();
      }

      private bool IsAfter(DataGridViewCell current, DataGridViewCell toTest)
      {
         // With no current cell, every match counts as after it.
         if (current == null)
            return true;

         if (toTest.RowIndex < current.RowIndex)
            return false;

         if (toTest.RowIndex > current.RowIndex)
            return true;

         if (toTest.ColumnIndex > current.ColumnIndex)
            return true;

         return false;
      }
   }
}
