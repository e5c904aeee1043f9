using System.Linq;
using Elsavio.Player;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Elsavio.Tests
{
    /// <summary>
    /// The support contact form as the player reaches it: a server error's panel on the home page (fixture set
    /// servererror) opens it, and the typed address and message go to the server as a ticket.
    /// </summary>
    public class ContactTests : JobTest
    {
        [Fact]
        public void SystemErrorsSupportButtonOpensTheFormThatSendsTheTypedTicket()
        {
            _startTitle("servererror");
            Assert.Null(_commands.Tap("btnStartGame"));
            Assert.True(_shown("_systemErrorPanel/_supportButton", 15f));
            Assert.Null(_commands.Tap("_systemErrorPanel/_supportButton"));
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Contact" && _text("ContactController/txtUserName") != "", 10f));
            Assert.Null(_commands.Type("inputMailAddress", "aria@example.invalid"));
            Assert.Null(_commands.Type("inputMessage", "My gems are gone"));
            Assert.Null(_commands.Tap("btnSend"));
            Assert.True(_shown("confirmPanel/btnOK", 2f));
            Assert.Null(_commands.Tap("confirmPanel/btnOK"));
            Assert.True(_shown("ContactController/alertCompleteSendMessage", 5f));
            var ticket = _server.Requests.Single(r => r.Path == "api/CustomerSupport/CreateTicket");
            Assert.Equal("aria@example.invalid", ticket.Field("Email"));
            Assert.Equal("My gems are gone", ticket.Field("Message"));
        }
    }
}
