namespace Log4NetViewer
{
	/// <summary>
	/// A message of the dispatcher: its code (one of Ids) and the object it carries.
	/// </summary>
	public class DispatcherMessage
	{
		public DispatcherMessage(long id, object dataObject)
		{
			Id = id;
			DataObject = dataObject;
		}

		public long Id { get; private set; }

		public object DataObject { get; private set; }
	}
}
