namespace MessengerAPI.Tests
{
    using System.Collections.Generic;
    using Xunit;

    public class MessengerEventsTests
    {
        private readonly MessengerStandIn client;
        private readonly Messenger messenger;
        private readonly List<string> calls = new List<string>();

        public MessengerEventsTests()
        {
            this.client = new MessengerStandIn();
            // Both fields hold the same object. Handlers are added through Messenger, as a caller
            // of new Messenger() would add them, while Raise exists only on MessengerStandIn.
            this.messenger = this.client;
        }

        private void Record(string name, params object[] args)
        {
            // Arguments are joined as their ToString text, so enums give their names and bools
            // give True or False. For example, Record("OnMyStatusChange", 16,
            // MISTATUS.MISTATUS_BUSY) adds OnMyStatusChange(16, MISTATUS_BUSY), and a call with no
            // arguments adds OnAppShutdown().
            this.calls.Add(name + "(" + string.Join(", ", args) + ")");
        }

        [Fact]
        public void SigninReachesTheHandlersAddedForIt()
        {
            this.messenger.OnSignin += hr => this.Record("OnSignin", hr);
            this.messenger.OnMyStatusChange += (hr, status) => this.Record("OnMyStatusChange", hr, status);

            this.messenger.Signin(0, "alice@example.com", "secret");

            Assert.Equal(new[] { "OnSignin(0)", "OnMyStatusChange(0, MISTATUS_ONLINE)" }, this.calls);
        }

        [Fact]
        public void EachEventReachesOnlyItsOwnHandlerWithItsArgumentsInOrder()
        {
            Messenger m = this.messenger;
            // There is one handler for each of the 26 events, each recording its own event's name,
            // so a handler wired to the wrong event shows up as a wrong name in calls.
            m.OnGroupAdded += (hr, g) => this.Record("OnGroupAdded", hr, g);
            m.OnGroupRemoved += (hr, g) => this.Record("OnGroupRemoved", hr, g);
            m.OnGroupNameChanged += (hr, g) => this.Record("OnGroupNameChanged", hr, g);
            m.OnContactAddedToGroup += (hr, g, c) => this.Record("OnContactAddedToGroup", hr, g, c);
            m.OnContactRemovedFromGroup += (hr, g, c) => this.Record("OnContactRemovedFromGroup", hr, g, c);
            m.OnIMWindowCreated += w => this.Record("OnIMWindowCreated", w);
            m.OnIMWindowDestroyed += w => this.Record("OnIMWindowDestroyed", w);
            m.OnIMWindowContactAdded += (c, w) => this.Record("OnIMWindowContactAdded", c, w);
            m.OnIMWindowContactRemoved += (c, w) => this.Record("OnIMWindowContactRemoved", c, w);
            m.OnAppShutdown += () => this.Record("OnAppShutdown");
            m.OnSignin += hr => this.Record("OnSignin", hr);
            m.OnSignout += () => this.Record("OnSignout");
            m.OnContactListAdd += (hr, c) => this.Record("OnContactListAdd", hr, c);
            m.OnContactListRemove += (hr, c) => this.Record("OnContactListRemove", hr, c);
            m.OnMyFriendlyNameChange += (hr, name) => this.Record("OnMyFriendlyNameChange", hr, name);
            m.OnMyStatusChange += (hr, status) => this.Record("OnMyStatusChange", hr, status);
            m.OnMyPhoneChange += (type, number) => this.Record("OnMyPhoneChange", type, number);
            m.OnMyPropertyChange += (hr, prop, value) => this.Record("OnMyPropertyChange", hr, prop, value);
            m.OnContactFriendlyNameChange += (hr, c, name) => this.Record("OnContactFriendlyNameChange", hr, c, name);
            m.OnContactStatusChange += (c, status) => this.Record("OnContactStatusChange", c, status);
            m.OnContactPropertyChange += (hr, c, prop, value) => this.Record("OnContactPropertyChange", hr, c, prop, value);
            m.OnContactBlockChange += (hr, c, blocked) => this.Record("OnContactBlockChange", hr, c, blocked);
            m.OnContactPagerChange += (hr, c, pager) => this.Record("OnContactPagerChange", hr, c, pager);
            m.OnContactPhoneChange += (hr, c, type, number) => this.Record("OnContactPhoneChange", hr, c, type, number);
            m.OnUnreadEmailChange += (MUAFOLDER folder, int count, ref bool enable) => this.Record("OnUnreadEmailChange", folder, count, enable);
            m.OnEmoticonListChange += () => this.Record("OnEmoticonListChange");

            // A ref argument needs a variable. Nothing sets this one to false here, so the
            // expected entry ends in True.
            bool enableDefault = true;
            // Each event uses its position, 1 to 26, in its numbers and strings, so an argument
            // given to the wrong handler, or in the wrong place, changes the recorded text.
            this.client.Raise(s => s.OnGroupAdded(1, "g1"));
            this.client.Raise(s => s.OnGroupRemoved(2, "g2"));
            this.client.Raise(s => s.OnGroupNameChanged(3, "g3"));
            this.client.Raise(s => s.OnContactAddedToGroup(4, "g4", "c4"));
            this.client.Raise(s => s.OnContactRemovedFromGroup(5, "g5", "c5"));
            this.client.Raise(s => s.OnIMWindowCreated("w6"));
            this.client.Raise(s => s.OnIMWindowDestroyed("w7"));
            this.client.Raise(s => s.OnIMWindowContactAdded("c8", "w8"));
            this.client.Raise(s => s.OnIMWindowContactRemoved("c9", "w9"));
            this.client.Raise(s => s.OnAppShutdown());
            this.client.Raise(s => s.OnSignin(11));
            this.client.Raise(s => s.OnSignout());
            this.client.Raise(s => s.OnContactListAdd(13, "c13"));
            this.client.Raise(s => s.OnContactListRemove(14, "c14"));
            this.client.Raise(s => s.OnMyFriendlyNameChange(15, "name15"));
            this.client.Raise(s => s.OnMyStatusChange(16, MISTATUS.MISTATUS_BUSY));
            this.client.Raise(s => s.OnMyPhoneChange(MPHONE_TYPE.MPHONE_TYPE_WORK, "17"));
            this.client.Raise(s => s.OnMyPropertyChange(18, MCONTACTPROPERTY.MCONTACTPROP_EMAIL, "v18"));
            this.client.Raise(s => s.OnContactFriendlyNameChange(19, "c19", "name19"));
            this.client.Raise(s => s.OnContactStatusChange("c20", MISTATUS.MISTATUS_AWAY));
            this.client.Raise(s => s.OnContactPropertyChange(21, "c21", MCONTACTPROPERTY.MCONTACTPROP_USERTILE_PATH, "v21"));
            this.client.Raise(s => s.OnContactBlockChange(22, "c22", true));
            this.client.Raise(s => s.OnContactPagerChange(23, "c23", false));
            this.client.Raise(s => s.OnContactPhoneChange(24, "c24", MPHONE_TYPE.MPHONE_TYPE_MOBILE, "24"));
            this.client.Raise(s => s.OnUnreadEmailChange(MUAFOLDER.MUAFOLDER_ALL_OTHER_FOLDERS, 25, ref enableDefault));
            this.client.Raise(s => s.OnEmoticonListChange());

            // Exact equality with 26 entries in raise order proves that each Raise reached exactly
            // one handler, once.
            Assert.Equal(new[]
            {
                "OnGroupAdded(1, g1)",
                "OnGroupRemoved(2, g2)",
                "OnGroupNameChanged(3, g3)",
                "OnContactAddedToGroup(4, g4, c4)",
                "OnContactRemovedFromGroup(5, g5, c5)",
                "OnIMWindowCreated(w6)",
                "OnIMWindowDestroyed(w7)",
                "OnIMWindowContactAdded(c8, w8)",
                "OnIMWindowContactRemoved(c9, w9)",
                "OnAppShutdown()",
                "OnSignin(11)",
                "OnSignout()",
                "OnContactListAdd(13, c13)",
                "OnContactListRemove(14, c14)",
                "OnMyFriendlyNameChange(15, name15)",
                "OnMyStatusChange(16, MISTATUS_BUSY)",
                "OnMyPhoneChange(MPHONE_TYPE_WORK, 17)",
                "OnMyPropertyChange(18, MCONTACTPROP_EMAIL, v18)",
                "OnContactFriendlyNameChange(19, c19, name19)",
                "OnContactStatusChange(c20, MISTATUS_AWAY)",
                "OnContactPropertyChange(21, c21, MCONTACTPROP_USERTILE_PATH, v21)",
                "OnContactBlockChange(22, c22, True)",
                "OnContactPagerChange(23, c23, False)",
                "OnContactPhoneChange(24, c24, MPHONE_TYPE_MOBILE, 24)",
                "OnUnreadEmailChange(MUAFOLDER_ALL_OTHER_FOLDERS, 25, True)",
                "OnEmoticonListChange()",
            }, this.calls);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersLeavesTheOther()
        {
            DMessengerEvents_OnSignoutEventHandler first = () => this.Record("first");
            DMessengerEvents_OnSignoutEventHandler second = () => this.Record("second");
            this.messenger.OnSignout += first;
            this.messenger.OnSignout += second;

            // Handlers run in the order they were added, first and then second.
            this.messenger.Signout();
            this.messenger.OnSignout -= first;
            // With first removed, only second remains, so this Signout records second() alone.
            this.messenger.Signout();

            Assert.Equal(new[] { "first()", "second()", "second()" }, this.calls);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            DMessengerEvents_OnSigninEventHandler neverAdded = hr => this.Record("neverAdded", hr);
            this.messenger.OnSignin -= neverAdded;
            this.messenger.OnSignin += hr => this.Record("OnSignin", hr);
            // neverAdded is a different delegate from the one added above, so this removal must
            // leave that handler in place.
            this.messenger.OnSignin -= neverAdded;

            this.messenger.Signin(0, "alice@example.com", "secret");

            // Signin also raises OnMyStatusChange, but no handler for it was added, so only one
            // entry is expected.
            Assert.Equal(new[] { "OnSignin(0)" }, this.calls);
        }

        [Fact]
        public void UnreadEmailFlagComesBackAsTheHandlerLeavesIt()
        {
            bool enableDefault = true;
            // A handler for another event gets a sink advised, so the first Raise reaches a sink,
            // one with no OnUnreadEmailChange handler.
            this.messenger.OnSignin += hr => this.Record("OnSignin", hr);
            this.client.Raise(s => s.OnUnreadEmailChange(MUAFOLDER.MUAFOLDER_INBOX, 3, ref enableDefault));
            // With no handler for this event, the flag comes back as it was passed, true.
            Assert.True(enableDefault);

            this.messenger.OnUnreadEmailChange += (MUAFOLDER folder, int count, ref bool enable) => enable = false;
            this.client.Raise(s => s.OnUnreadEmailChange(MUAFOLDER.MUAFOLDER_INBOX, 3, ref enableDefault));
            // The handler's false is carried back through the sink into enableDefault.
            Assert.False(enableDefault);
        }
    }
}
