using System.Collections.Generic;

namespace Log4NetViewer
{
	/// <summary>
	/// Hands each message to every registered receiver.
	/// </summary>
	public class Dispatcher
	{
		private static Dispatcher _Instance;

		private Dictionary<string, IRecievable> receivers = new Dictionary<string, IRecievable>();

		public static Dispatcher Instance
		{
			get
			{
				if (_Instance == null) _Instance = new Dispatcher();
				return _Instance;
			}
		}

		/// <summary>
		/// A receiver replaces the one registered before under the same Name.
		/// </summary>
		public void Register(IRecievable receiver)
		{
			receivers[receiver.Name] = receiver;
		}

		public void Send(DispatcherMessage message)
		{
			foreach (IRecievable receiver in new List<IRecievable>(receivers.Values))
			{
				receiver.Recieved(message);
			}
		}
	}
}
