/*
 * Keeps one Socket.IO connection alive across scene loads and routes each server event to the
 * matching public mp callback field, while SendCommand turns game commands into outgoing emits.
 * Start builds the manager once, registers every handler before opening, reads the player identity
 * from PrefsStore and derives authHash, which onConnected then sends as the login command. Every
 * incoming handler except the disconnect and error ones calls ResetActivity. Update drives a
 * watchdog that probes with a "status" emit after 5 seconds of silence and reports the connection
 * offline after repeated unanswered probes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using BestHTTP.SocketIO;
public class socket : MonoBehaviour
{
    public mpMessage mpOnMessage;
    public mpOnline mpOnOnline;
    public mpChat mpOnChat;
    public mpRoom mpOnRoom;
    public mpPlay mpOnPlay;
    public mpPlayed mpOnPlayed;
    public mpMessageFS mpOnMessageFS;
    /// <summary>
    /// Set once in Start and used for every emit; handlers are bound to it before the manager
    /// opens.
    /// </summary>
    private Socket Socket;
    private int playerId;
    private string playerName;
    private string playerLogin;
    private string authHash;
    private string clientTag;
    /// <summary>
    /// True between sending a "status" probe and the next watchdog check, which clears it.
    /// </summary>
    private bool pingPending;
    private float lastActivityTime;
    /// <summary>
    /// Enables the watchdog; set by onConnected and cleared only when the watchdog gives up.
    /// </summary>
    private bool connectionActive;
    private float currentTime;
    /// <summary>
    /// Starts at 0, so the first watchdog check runs on the first Update after connecting.
    /// </summary>
    private float nextCheckTime;
    private int pingAttempts;
    private bool initialized;
    /// <summary>
    /// Written only by SendCommand, from the first argument of one room command.
    /// </summary>
    public string roomName = string.Empty;
    void Awake()
    {
        // Keeps this object, and with it the open connection, alive when scenes change.
        DontDestroyOnLoad(transform.gameObject);
    }
    void Start()
    {
        // Guards against building a second manager and re-registering handlers if Start runs
        // again.
        if (!initialized)
        {
            // AutoConnect is off so all handlers are attached before manager.Open makes the
            // connection. With Reconnection off, a dropped connection is not reopened by the
            // manager.
            SocketOptions options = new SocketOptions { AutoConnect = false };
            options.Reconnection = false;
            SocketManager manager = new SocketManager(new Uri(EmbeddedStringLoader.GetString(401536), UriKind.RelativeOrAbsolute), options);
            this.Socket = manager.Socket;
            this.Socket.On(SocketIOEventTypes.Connect, onConnected);
            this.Socket.On(SocketIOEventTypes.Disconnect, onDisconnected);
            this.Socket.On(EmbeddedStringLoader.GetString(112578), onMessage);
            this.Socket.On("status", onStatus);
            this.Socket.On(EmbeddedStringLoader.GetString(402250), onRoom);
            this.Socket.On(EmbeddedStringLoader.GetString(402247), onChat);
            this.Socket.On(EmbeddedStringLoader.GetString(449259), onPlay);
            this.Socket.On(EmbeddedStringLoader.GetString(442947), onPlayed);
            this.Socket.On(EmbeddedStringLoader.GetString(402268), onMessageFS);
            this.Socket.On(SocketIOEventTypes.Error, OnError);
            manager.Open();
            playerId = PrefsStore.GetInt(EmbeddedStringLoader.GetString(442980));
            playerName = PrefsStore.GetString(EmbeddedStringLoader.GetString(448248));
            playerLogin = PrefsStore.GetString(EmbeddedStringLoader.GetString(443517));
            clientTag = EmbeddedStringLoader.GetString(41000);
            // The MD5 input joins two loaded strings around clientTag and playerId, and the hex
            // result is lowercased before use.
            authHash = PrefsStore.Md5($"{EmbeddedStringLoader.GetString(402262)}{clientTag}{playerId}{EmbeddedStringLoader.GetString(402257)}").ToLower();
            initialized = true;
        }
    }
    private void onConnected(Socket socket, Packet packet, params object[] args)
    {
        // Refreshes lastActivityTime so the watchdog does not measure silence from a stale earlier
        // value.
        ResetActivity();
        this.connectionActive = true;
        mpOnMessage.Invoke(string.Empty, EmbeddedStringLoader.GetString(454205));
        mpOnOnline.Invoke(true);
        // Sends the login command through SendCommand, which routes it to the branch that uses all
        // five arguments.
        SendCommand(EmbeddedStringLoader.GetString(397584), playerLogin, playerName, $"{playerId}", authHash, clientTag);
    }
    private void onDisconnected(Socket socket, Packet packet, params object[] args)
    {
        mpOnOnline.Invoke(false);
    }
    private void OnError(Socket socket, Packet packet, params object[] args)
    {
        mpOnMessage.Invoke(string.Empty, EmbeddedStringLoader.GetString(442426));
        // Logs the first handler argument formatted into a loaded template.
        Debug.Log(string.Format(EmbeddedStringLoader.GetString(437800), args[0].ToString()));
        mpOnOnline.Invoke(false);
    }
    private void onMessage(Socket socket, Packet packet, params object[] args)
    {
        ResetActivity();
        mpOnMessage.Invoke(args[0], string.Empty);
    }
    /// <summary>
    /// Checks every 2.5 seconds of real time. With nothing received after t=0, probes go out near
    /// 5, 10 and 15 s, raising pingAttempts to 3, and the check about 2.5 s later sees more than 2
    /// attempts and marks the connection inactive.
    /// </summary>
    private void CheckConnection()
    {
        if (connectionActive)
        {
            this.currentTime = Time.realtimeSinceStartup;
            if (currentTime > nextCheckTime)
            {
                this.nextCheckTime = currentTime + 2.5f;
                // With no probe pending, a probe is sent only if more than 5 seconds have passed
                // since the last activity.
                if (!pingPending){
                    if (currentTime > (lastActivityTime + 5f))
                    {
                        pingAttempts += 1;
                        Socket.Emit("status", EmbeddedStringLoader.GetString(46560));
                        pingPending = true;
                        this.mpOnOnline.Invoke(true);
                    }
                    return;
                }
                // A check that finds a probe still pending ends the wait. Only after the third
                // unanswered probe does it send a final message and stop the watchdog.
                if (pingAttempts > 2)
                {
                    Socket.Emit(EmbeddedStringLoader.GetString(112578), EmbeddedStringLoader.GetString(402284));
                    connectionActive = false;
                    this.mpOnOnline.Invoke(false);
                }
                pingPending = false;
            }
        }
    }
    /// <summary>
    /// Called by incoming handlers; zeroing pingAttempts restarts the count toward giving up. It
    /// leaves pingPending set, so that is cleared on the next check.
    /// </summary>
    private void ResetActivity()
    {
        this.lastActivityTime = Time.realtimeSinceStartup;
        this.pingAttempts = 0;
    }
    void Update()
    {
        CheckConnection();
    }
    private void onStatus(Socket socket, Packet packet, params object[] args)
    {
        ResetActivity();
    }
    private void onRoom(Socket socket, Packet packet, params object[] args)
    {
        ResetActivity();
        mpOnRoom.Invoke(args[0]);
    }
    private void onChat(Socket socket, Packet packet, params object[] args)
    {
        ResetActivity();
        // Chat events are forwarded only when the payload is a decoded object. Everything else is
        // dropped, but it still counts as activity.
        if (args[0] is Dictionary<string, object>)
        {
            mpOnChat.Invoke(args[0]);
        }
    }
    private void onPlay(Socket socket, Packet packet, params object[] args)
    {
        ResetActivity();
        mpOnPlay.Invoke(args[0].ToString());
    }
    private void onPlayed(Socket socket, Packet packet, params object[] args)
    {
        ResetActivity();
        mpOnPlayed.Invoke(args[0].ToString());
    }
    private void onMessageFS(Socket socket, Packet packet, params object[] args)
    {
        // Unlike the other handlers, this one forwards before resetting activity.
        mpOnMessageFS.Invoke(args[0].ToString());
        ResetActivity();
    }
    /// <summary>
    /// Each command is tested in its own if, so one call can match more than one branch. A command
    /// that matches none sends nothing.
    /// </summary>
    public void SendCommand(string command, string first, string second, string third, string fourth, string fifth)
    {
        if ((command == EmbeddedStringLoader.GetString(398663)) ||
        (command == EmbeddedStringLoader.GetString(398686)) ||
        (command == EmbeddedStringLoader.GetString(402296)) ||
        (command == EmbeddedStringLoader.GetString(397705)) ||
        (command == EmbeddedStringLoader.GetString(402295)) ||
        (command == EmbeddedStringLoader.GetString(443257)))
        {
            // These six room commands use only the first four arguments, and fifth is ignored.
            this.Socket.Emit(EmbeddedStringLoader.GetString(402250), EmbeddedStringLoader.GetString(402190) + command + EmbeddedStringLoader.GetString(402182) + first + EmbeddedStringLoader.GetString(402198) + second + EmbeddedStringLoader.GetString(402222) + third + EmbeddedStringLoader.GetString(402214) + fourth + EmbeddedStringLoader.GetString(402238));
        }
        // This command also appears in the room list above, so it both emits and records first as
        // roomName.
        if (command == EmbeddedStringLoader.GetString(443257))
        {
            roomName = first;
        }
        if (command == EmbeddedStringLoader.GetString(399081))
        {
            Socket.Emit(EmbeddedStringLoader.GetString(402247), first);
        }
        if (command == EmbeddedStringLoader.GetString(397584))
        {
            this.Socket.Emit(EmbeddedStringLoader.GetString(112578), EmbeddedStringLoader.GetString(402190) + command + EmbeddedStringLoader.GetString(402234) + first + EmbeddedStringLoader.GetString(402373) + second + EmbeddedStringLoader.GetString(402394) + third + EmbeddedStringLoader.GetString(402413) + fourth + EmbeddedStringLoader.GetString(402402) + fifth + EmbeddedStringLoader.GetString(402238));
        }
        if (command == EmbeddedStringLoader.GetString(442598))
        {
            this.Socket.Emit(EmbeddedStringLoader.GetString(112578), EmbeddedStringLoader.GetString(402190) + command + EmbeddedStringLoader.GetString(402421) + first + EmbeddedStringLoader.GetString(402312) + second + EmbeddedStringLoader.GetString(101361));
        }
        if (command == EmbeddedStringLoader.GetString(449259))
        {
            Socket.Emit(EmbeddedStringLoader.GetString(449259), first);
        }
        if (command == EmbeddedStringLoader.GetString(442947))
        {
            // Sends three arguments wrapped in loaded text on the same event key that onPlayed
            // listens to.
            Socket.Emit(EmbeddedStringLoader.GetString(442947), EmbeddedStringLoader.GetString(402306) + first + EmbeddedStringLoader.GetString(402331) + second + EmbeddedStringLoader.GetString(402348) + third + EmbeddedStringLoader.GetString(101361));
        }
        // Emits the same message the watchdog sends when it gives up, but leaves connectionActive
        // set.
        if (command == EmbeddedStringLoader.GetString(442405))
        {
            this.Socket.Emit(EmbeddedStringLoader.GetString(112578), EmbeddedStringLoader.GetString(402284));
        }
    }
}
