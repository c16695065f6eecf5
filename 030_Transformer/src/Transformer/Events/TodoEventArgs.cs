using System;
using System.Collections.Generic;
using System.Linq;

namespace Transformer.Events
{
    /// <summary>
    /// A message with the list of things the user has to do (or, with IsInformation, only to
    /// know).
    /// </summary>
    public class TodoEventArgs : EventArgs
    {
        public TodoEventArgs(string message, IEnumerable<string> todoList, bool isInformation = false)
        {
            Message = message;
            TodoList = (todoList ?? Enumerable.Empty<string>()).ToArray();
            IsInformation = isInformation;
        }

        public string Message { get; private set; }

        public IEnumerable<string> TodoList { get; private set; }

        public bool IsInformation { get; private set; }
    }

    /// <summary>
    /// A list of changes that follow from the user's edit; the handler sets Cancel to refuse them.
    /// </summary>
    public class ConfirmDependentChangesEventArgs : TodoEventArgs
    {
        public ConfirmDependentChangesEventArgs(string question, IEnumerable<string> listOfChanges)
            : base(question, listOfChanges)
        {
        }

        public bool Cancel { get; set; }
    }
}
