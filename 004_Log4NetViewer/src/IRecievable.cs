namespace Log4NetViewer
{
	/// <summary>
	/// A receiver of dispatcher messages, registered under its Name.
	/// </summary>
	public interface IRecievable
	{
		void Recieved(DispatcherMessage message);

		string Name { get; }
	}
}
