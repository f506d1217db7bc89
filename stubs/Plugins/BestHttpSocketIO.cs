// Stand-in for BestHTTP's Socket.IO client (BestHTTP.SocketIO): SocketOptions, SocketManager, Socket.On/Emit,
// SocketIOEventTypes and Packet. It hands on to the NuGet package SocketIOClient. The address goes where WWW sends
// a request (the GAME_SERVER setting, see WWW.Route), and socket.io is reached at its default path on that host.
// Incoming events arrive on the package's threads and are queued; the frame loop hands them to the callbacks
// (Engine.BeforeFrame), decoded to Dictionary<string,object>, List<object>, double, string and bool. Simulated time
// runs far ahead of real time, so while a socket is open each frame waits a moment for the traffic, Open waits
// for the connection and an Emit waits (briefly) for the next incoming event.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace BestHTTP.SocketIO
{
	public enum SocketIOEventTypes { Unknown = -1, Connect = 0, Disconnect = 1, Event = 2, Ack = 3, Error = 4 }

	public delegate void SocketIOCallback(Socket socket, Packet packet, params object[] args);

	public sealed class Packet
	{
		public readonly string EventName;
		internal Packet(string eventName) { EventName = eventName; }
	}

	public sealed class SocketOptions
	{
		public bool AutoConnect = true;
		public bool Reconnection = true;
	}

	public sealed class SocketManager
	{
		readonly SocketIOClient.SocketIO client;
		readonly string unresolved;
		readonly ConcurrentQueue<Tuple<string, object[]>> incoming = new ConcurrentQueue<Tuple<string, object[]>>();
		volatile bool settled;
		internal long received;
		public readonly Socket Socket;

		public SocketManager(Uri uri, SocketOptions options)
		{
			Socket = new Socket(this);
			string target = WWW.Route(uri.OriginalString);
			if (target == null) { unresolved = "Couldn't resolve host (" + uri.OriginalString + ")"; return; }
			client = new SocketIOClient.SocketIO(new Uri(target).GetLeftPart(UriPartial.Authority), new SocketIOClient.SocketIOOptions
			{
				Reconnection = options.Reconnection,
				ConnectionTimeout = TimeSpan.FromSeconds(5),
				Transport = SocketIOClient.Transport.TransportProtocol.WebSocket,
			});
			client.OnConnected += (s, e) => Queue(SocketIOEventTypes.Connect.ToString(), new object[0]);
			client.OnDisconnected += (s, reason) => Queue(SocketIOEventTypes.Disconnect.ToString(), new object[] { reason });
			client.OnError += (s, error) => Queue(SocketIOEventTypes.Error.ToString(), new object[] { error });
			client.OnAny((name, response) =>
				Queue(name, Enumerable.Range(0, response.Count).Select(i => Decode(response.GetValue(i))).ToArray()));
			if (options.AutoConnect) Open();
		}

		void Queue(string name, object[] args)
		{
			incoming.Enqueue(Tuple.Create(name, args));
			settled = true;
			System.Threading.Interlocked.Increment(ref received);
		}

		public void Open()
		{
			Engine.BeforeFrame += Pump;
			if (client == null) { Queue(SocketIOEventTypes.Error.ToString(), new object[] { unresolved }); return; }
			client.ConnectAsync().ContinueWith(t =>
			{
				if (t.IsFaulted) Queue(SocketIOEventTypes.Error.ToString(), new object[] { t.Exception.GetBaseException().Message });
			});
			DateTime until = DateTime.UtcNow.AddSeconds(6);
			Engine.Waiters.Add(() => settled || DateTime.UtcNow > until);
		}

		void Pump()
		{
			System.Threading.Thread.Sleep(1);
			Tuple<string, object[]> e;
			while (incoming.TryDequeue(out e)) Socket.Dispatch(e.Item1, e.Item2);
		}

		internal void Emit(string eventName, object[] args)
		{
			if (client == null) return;
			long before = System.Threading.Interlocked.Read(ref received);
			client.EmitAsync(eventName, args);
			DateTime until = DateTime.UtcNow.AddMilliseconds(150);
			Engine.Waiters.Add(() => System.Threading.Interlocked.Read(ref received) != before || DateTime.UtcNow > until);
		}

		static object Decode(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object: return e.EnumerateObject().ToDictionary(p => p.Name, p => Decode(p.Value));
				case JsonValueKind.Array: return e.EnumerateArray().Select(Decode).ToList();
				case JsonValueKind.Number: return e.GetDouble();
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				default: return null;
			}
		}
	}

	public sealed class Socket
	{
		readonly SocketManager manager;
		readonly Dictionary<string, List<SocketIOCallback>> handlers = new Dictionary<string, List<SocketIOCallback>>();
		internal Socket(SocketManager manager) { this.manager = manager; }

		public void On(SocketIOEventTypes type, SocketIOCallback callback) { On(type.ToString(), callback); }
		public void On(string eventName, SocketIOCallback callback)
		{
			List<SocketIOCallback> list;
			if (!handlers.TryGetValue(eventName, out list)) handlers[eventName] = list = new List<SocketIOCallback>();
			list.Add(callback);
		}

		public Socket Emit(string eventName, params object[] args)
		{
			manager.Emit(eventName, args);
			return this;
		}

		internal void Dispatch(string eventName, object[] args)
		{
			List<SocketIOCallback> list;
			if (!handlers.TryGetValue(eventName, out list)) return;
			foreach (SocketIOCallback callback in list.ToArray())
			{
				try { callback(this, new Packet(eventName), args); }
				catch (Exception ex) { Debug.LogException(ex); }
			}
		}
	}
}
