/*
 * Drives the app through a Session's phone with text commands and asserts on the screen text each
 * command returns. The three test classes cover the requester's request list (paging, progress
 * popup, delete and edit rules), new requests built from a kept draft of goods lines, and
 * per-event mail contacts. Each test starts its own Session, so the service begins from its seed
 * each time. Commands run in the order given, and each assertion depends on the screen the
 * previous command left. Most tests end by stopping the service to check that each failing call
 * alerts once and hands control back.
 */
using System.Text.RegularExpressions;

namespace IxteVan.Tests
{
    /// <summary>The requester's lines: the list, its progress popup, delete and edit.</summary>
    public class RequestListTests
    {
        /// <summary>Each row of the request list as "code status".</summary>
        static string Rows(string screen) => string.Join(" ", Regex.Matches(screen, @"#\d+: Request code: \| (RG\d+) .*Status: \| (.*)").Select(m => $"{m.Groups[1]} {m.Groups[2].Value.Trim()}"));

        /// <summary>
        /// Logs in with the role refresh, so the menu holds the request item, then opens the list;
        /// the caller must assert on the returned phone's screen.
        /// </summary>
        static Phone OpenRequests(Session session)
        {
            session.Phone.LogInWithRoles("requester", "req123");
            session.Phone.Do("menu", "tap btn_request");
            return session.Phone;
        }

        [Fact]
        public void My_requests_page_by_five_and_show_their_progress()
        {
            using var session = new Session();
            var phone = OpenRequests(session);
            // The list opens on the five newest requests, newest first, from RG000007 down to
            // RG000003.
            Assert.Equal("RG000007 Pending RG000006 Coordinated RG000005 Cancelled RG000004 Delivered RG000003 In transit", Rows(phone.Screen));
            // 'more' appends the next page, so the joined rows now end with the two oldest codes.
            Assert.EndsWith("RG000002 Coordinated RG000001 Pending", Rows(phone.Do("more lv_request")));
            // Rows gives two words per row, code and status, so after a refresh ten words over two
            // is back to one page of five.
            Assert.Equal(5, Rows(phone.Do("refresh lv_request")).Split(' ').Length / 2);

            // Row 5 is RG000003, in transit, whose popup shows its trip, coordinator and check-in.
            var progress = phone.Do("row lv_request 5");
            Assert.Contains("==== popup: RequestDetailPopupPage ====", progress);
            Assert.Contains("Trip code: | TRIP001 | Coordinator: | Admin Le", progress);
            Assert.Contains("Checked in by: | Checker Pham", progress);
            Assert.Contains("==== page: Request ====", phone.Do("tap OK"));
            // Row 1 is the pending RG000007, which has no progress to show.
            Assert.Contains("label: No data", phone.Do("row lv_request 1"));

            // Without the service, a popup and a reload each alert once and stop waiting.
            session.StopService();
            // 'tap OK' first closes the 'No data' popup still open, then reopening row 5 meets the
            // stopped service.
            Assert.Contains("ALERT Alert: Check your Internet connection", phone.Do("tap OK", "row lv_request 5"));
            Assert.DoesNotContain("ALERT", phone.Do("answer ok"));
            // 'tap OK' closes the popup whose load just failed before the list is reloaded.
            Assert.Contains("ALERT Alert: Check your Internet connection", phone.Do("tap OK", "refresh lv_request"));
            var failed = phone.Do("answer ok");
            Assert.DoesNotContain("ALERT", failed);
            Assert.DoesNotContain("(refreshing)", failed);
        }

        [Fact]
        public void Only_lines_up_to_status_2_can_be_deleted()
        {
            using var session = new Session();
            var phone = OpenRequests(session);
            // Row 5 is RG000003, in transit, and is refused; row 2 is RG000006, coordinated, and
            // only asks for a confirm.
            Assert.Contains("ALERT Alert: You can't delete this request", phone.Do("action lv_request 5 Delete"));
            phone.Do("answer ok");
            Assert.Contains("ALERT Delete: Are you sure?", phone.Do("action lv_request 2 Delete"));
            // The deleted request stays in the list with status Cancelled instead of disappearing,
            // so the first two codes keep their places.
            Assert.StartsWith("RG000007 Pending RG000006 Cancelled", Rows(phone.Do("answer ok")));
        }

        [Fact]
        public void Editing_a_line_checks_it_and_saves_it()
        {
            using var session = new Session();
            var phone = OpenRequests(session);
            // Row 4 is the delivered RG000004, which the app will not open for editing.
            Assert.Contains("ALERT Alert: You can't edit this request", phone.Do("action lv_request 4 Edit"));
            phone.Do("answer ok");
            // Row 1, the pending RG000007, opens an edit page titled by its code with its saved
            // values loaded.
            var edit = phone.Do("action lv_request 1 Edit");
            Assert.Contains("==== page: RG000007 ====", edit);
            // A picker line lists its choices, then after '=>' the chosen one.
            Assert.Contains("picker From location: Warehouse A | Factory B | Port C | Office D => Port C", edit);
            Assert.Contains("editor Remark: \"Urgent tools\"", edit);
            Assert.Contains("entry Quantity 3: \"50\"", edit);

            // Each broken field is put right after its alert before the next one is broken, so
            // each Save fails on one check only; here from and to are both Port C.
            Assert.Contains("Wrong from or to location", phone.Do("pick \"To location\" \"Port C\"", "tap Save"));
            phone.Do("answer ok", "pick \"To location\" \"Office D\"");
            Assert.Contains("The remark must not be empty", phone.Do("type Remark \"\"", "tap Save"));
            phone.Do("answer ok", "type Remark \"Urgent tools, fragile\"");
            // Once sw_veryhigh is toggled no priority is chosen, so Save asks for one; sw_high
            // then sets the High seen in the saved row.
            Assert.Contains("Please choose a priority", phone.Do("toggle sw_veryhigh", "tap Save"));
            phone.Do("answer ok", "toggle sw_high");
            // Quantity 0 is refused, and so are the text '1..5' in the first slot and '5..0' in
            // the third.
            Assert.Contains("Choose a unit or change the quantity", phone.Do("type Quantity 0", "tap Save"));
            Assert.Contains("Choose a unit or change the quantity", phone.Do("answer ok", "type Quantity 1..5", "tap Save"));
            Assert.Contains("Choose a unit or change the quantity", phone.Do("answer ok", "type Quantity 6", "type \"Quantity 3\" 5..0", "tap Save"));
            // The third slot gets 0 while the first holds 6, which the saved row shows as
            // 'Quantity 3: | 0' with no unit.
            phone.Do("answer ok", "type \"Quantity 3\" 0");

            var list = phone.Do("tap Save");
            Assert.Contains("==== page: Request ====", list);
            Assert.Matches(@"#1: Request code: \| RG000007 \| Priority: \| High .*Remark: \| Urgent tools, fragile \| Quantity: \| 6 \| Pallet \| Quantity 2: \| 6 \| Carton \| Quantity 3: \| 0 \| Quantity 4: \| 2 \| Piece", list);

            // The unused slot between two used ones loads as none; a save without the service ends.
            var again = phone.Do("action lv_request 1 Edit");
            // Slot 3 was saved with quantity 0, so its unit comes back as (none) while slot 4
            // keeps Piece.
            Assert.Contains("picker Unit 3: Pallet | Carton | Kg | Piece => (none)", again);
            Assert.Contains("picker Unit 4: Pallet | Carton | Kg | Piece => Piece", again);
            session.StopService();
            // The failed save alerts about the connection; the edit refusal follows, and answering
            // it returns to the list.
            Assert.Contains("ALERT Alert: Check your Internet connection", phone.Do("tap Save"));
            Assert.Contains("ALERT Alert: You can't edit this request", phone.Do("answer ok"));
            Assert.Contains("==== page: Request ====", phone.Do("answer ok"));
        }
    }

    /// <summary>A new request: its goods lines in a kept draft, sent on confirm.</summary>
    public class NewRequestTests
    {
        /// <summary>
        /// Expects the New request page to be showing: opens a goods line, fills both locations,
        /// remark, quantity and unit in that order, and checks that Add returns to New request.
        /// </summary>
        static void AddGoodsLine(Phone phone, string from, string to, string remark, string quantity, string unit)
        {
            Assert.Contains("==== page: New goods line ====", phone.Do("tap Goods"));
            phone.Do($"pick \"From location\" \"{from}\"", $"pick \"To location\" \"{to}\"", $"type Remark \"{remark}\"",
                $"type Quantity {quantity}", $"pick Unit {unit}");
            Assert.Contains("==== page: New request ====", phone.Do("tap Add"));
        }

        [Fact]
        public void Goods_lines_are_kept_as_a_draft_and_confirm_sends_them()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogInWithRoles("requester", "req123");
            phone.Do("menu", "tap btn_request", "tap FAB");
            // Confirm with an empty draft is refused before anything is sent.
            Assert.Contains("ALERT Alert: The request has no line", phone.Do("tap Confirm"));
            phone.Do("answer ok");
            AddGoodsLine(phone, "Warehouse A", "Port C", "Labels", "3", "Carton");
            AddGoodsLine(phone, "Factory B", "Office D", "Forms", "1.5", "Kg");
            // Draft lines are numbered in the order added, and the priority shows Normal because
            // none is chosen.
            Assert.Contains("#2: Priority: | Normal | From: | Factory B | To: | Office D | Remark: | Forms", phone.Screen);

            // Leaving the page and reopening it with the FAB still shows both lines, so the draft
            // outlives the page.
            var kept = phone.Do("back", "tap FAB");
            Assert.Contains("Remark: | Labels", kept);
            Assert.Contains("Remark: | Forms", kept);

            // Confirm asks first, reports Confirmed on yes, and the next answer returns to the
            // list.
            Assert.Contains("ALERT Confirm: Are you sure?", phone.Do("tap Confirm"));
            Assert.Contains("ALERT Confirmed", phone.Do("answer ok"));
            var list = phone.Do("answer ok");
            // Each draft line becomes its own request: Labels, added first, gets RG000008 and
            // Forms gets RG000009, so Forms sits on top.
            Assert.Matches(@"#1: Request code: \| RG000009 .*Remark: \| Forms .*Status: \| Pending", list);
            Assert.Matches(@"#2: Request code: \| RG000008 .*Remark: \| Labels", list);
            // The service writes one booking alert mail for each created request, with requester,
            // route and quantity.
            Assert.Contains("Booking alert: Requester Nguyen booked RG000008: Warehouse A -> Port C, 3", session.ServiceOutput);
            Assert.Contains("booked RG000009: Factory B -> Office D, 1.5 Kg", session.ServiceOutput);
            // A successful confirm empties the draft, so a new request page lists no line.
            Assert.DoesNotContain("#1: Priority", phone.Do("tap FAB"));

            // Without the service, confirm fails and the draft stays.
            AddGoodsLine(phone, "Port C", "Office D", "Crates", "4", "Piece");
            session.StopService();
            // 'answer ok' accepts the confirm question, and the send then meets the stopped
            // service.
            Assert.Contains("ALERT Alert: Check your Internet connection", phone.Do("tap Confirm", "answer ok"));
            // A second alert reports the confirmation as not completed before the page stays on
            // New request.
            Assert.Contains("ALERT Confirmation failed: Not completed", phone.Do("answer ok"));
            Assert.Contains("==== page: New request ====", phone.Do("answer ok"));
            // Reopening shows the Crates line still in the draft.
            Assert.Contains("Remark: | Crates", phone.Do("back", "tap FAB"));
        }

        [Fact]
        public void A_draft_line_can_be_deleted_and_cancel_asks_before_dropping_the_draft()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogInWithRoles("requester", "req123");
            phone.Do("menu", "tap btn_request", "tap FAB");
            AddGoodsLine(phone, "Warehouse A", "Port C", "Labels", "3", "Carton");
            AddGoodsLine(phone, "Factory B", "Office D", "Forms", "2", "Kg");
            // A third line with quantity '1..5' is refused on Add, so the draft keeps only two
            // lines.
            Assert.Contains("ALERT Alert: Choose a unit or change the quantity", phone.Do("tap Goods", "pick \"From location\" \"Port C\"",
                "pick \"To location\" \"Office D\"", "type Remark Crates", "type Quantity 1..5", "pick Unit Kg", "tap Add"));
            // 'back' leaves the refused goods line page without adding it.
            phone.Do("answer ok", "back");
            // Deleting row 1 removes Labels, the first line added, and Forms moves up to #1.
            var after = phone.Do("action list 1 Delete");
            Assert.DoesNotContain("Labels", after);
            Assert.Contains("#1: Priority: | Normal | From: | Factory B", after);

            // Cancel asks before dropping the lines; confirming returns to the list, and the next
            // new request starts empty.
            Assert.Contains("ALERT Cancel: Are you sure? / Your request lines will be discarded.", phone.Do("tap Cancel"));
            Assert.Contains("==== page: Request ====", phone.Do("answer ok"));
            Assert.DoesNotContain("Forms", phone.Do("tap FAB"));
        }

        [Fact]
        public void Passenger_requests_are_unavailable()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogInWithRoles("requester", "req123");
            phone.Do("menu", "tap btn_request", "tap FAB");
            // The passenger option only alerts and opens no page.
            Assert.Contains("ALERT Error: Unavailable", phone.Do("tap Passenger"));
        }
    }

    /// <summary>Whom the user's mails go to, per event.</summary>
    public class EmailContactTests
    {
        [Fact]
        public void Contacts_of_an_event_are_searched_and_saved()
        {
            using var session = new Session();
            var phone = session.Phone;
            // Plain LogIn is enough here: the mail settings item is in the menu without waiting
            // for the role refresh.
            phone.LogIn("requester", "req123");
            var page = phone.Do("menu", "tap btn_emailsetting");
            Assert.Contains("picker picker_event: Booking alert | Check-in notice | Delivery notice => Booking alert", page);
            Assert.Contains("#6: staff | Staff Vo | staff@transport.example | [switch on]", page);
            // The search 'chec' keeps only the checker row, now numbered #1.
            var found = phone.Do("type search chec");
            Assert.Contains("#1: checker | Checker Pham", found);
            Assert.DoesNotContain("#2:", found);
            // The search is cleared before the event changes, so all rows return and the checker
            // is #2 again.
            phone.Do("type search \"\"", "pick picker_event \"Check-in notice\"");
            Assert.Contains("#2: checker | Checker Pham | checker@transport.example | [switch on]", phone.Do("toggle lv_request#2"));
            Assert.Contains("ALERT Saved", phone.Do("tap Save"));
            // Going home and back reloads the contacts, so the switch still on shows the save
            // reached the service.
            phone.Do("answer ok", "menu", "tap btn_home", "menu", "tap btn_emailsetting");
            Assert.Contains("#2: checker | Checker Pham | checker@transport.example | [switch on]", phone.Do("pick picker_event \"Check-in notice\""));

            // Without the service, each load and save ends with one alert.
            session.StopService();
            // Changing the event reloads contacts from the stopped service.
            Assert.Contains("ALERT Alert: Check Internet Connection", phone.Do("pick picker_event \"Delivery notice\""));
            var failed = phone.Do("answer ok");
            Assert.DoesNotContain("ALERT", failed);
            Assert.DoesNotContain("(refreshing)", failed);
            // A save without the service alerts, and answering it brings a 'Not completed' alert.
            Assert.Contains("ALERT Alert:", phone.Do("tap Save"));
            Assert.Contains("ALERT Alert: Not completed", phone.Do("answer ok"));
        }

        [Fact]
        public void The_goods_line_mail_button_opens_them_as_a_popup_that_saves_and_closes()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogInWithRoles("requester", "req123");
            phone.Do("menu", "tap btn_request", "tap FAB", "tap Goods");
            // On the goods line page the FAB opens the same contact settings as a popup.
            Assert.Contains("==== popup: EmailPopupPage ====", phone.Do("tap FAB"));
            phone.Do("pick picker_event \"Delivery notice\"", "toggle lv_request#4");
            Assert.Contains("ALERT Saved", phone.Do("tap Save"));
            // Answering the Saved alert closes the popup and returns to the goods line page.
            Assert.Contains("==== page: New goods line ====", phone.Do("answer ok"));
            phone.Do("back", "back", "menu", "tap btn_emailsetting");
            // The switch set in the popup shows on the full settings page for Delivery notice, so
            // both edit the same stored contacts.
            Assert.Contains("#4: manager | Manager Tran | manager@transport.example | [switch on]", phone.Do("pick picker_event \"Delivery notice\""));
        }
    }
}
