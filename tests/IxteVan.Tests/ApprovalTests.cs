/*
 * Tests the manager's approval list, the ByPass hand-over of approval and the waybill tracking and
 * web pages. Each test starts a fresh Session and drives its phone with text commands, checking
 * the returned screen text. Where an action must reach the service, the test also checks the
 * Session's ServiceOutput. The ByPass tests use a second phone on the same Session, so one user's
 * period can be seen from another's login. The ByPass test also stops the service partway and then
 * checks the alerts the pages show.
 */
namespace IxteVan.Tests
{
    /// <summary>The manager's shipment approvals.</summary>
    public class ApprovalTests
    {
        /// <summary>
        /// Returns session.Phone itself, so callers can keep using either name for the same phone.
        /// </summary>
        static Phone OpenConfirmations(Session session)
        {
            session.Phone.LogInWithRoles("manager", "man123");
            session.Phone.Do("menu", "tap btn_confirmation");
            return session.Phone;
        }

        [Fact]
        public void Pending_shipments_of_the_managers_department_are_listed_today_first()
        {
            using var session = new Session();
            var list = OpenConfirmations(session).Screen;
            // Rows are numbered from 1 in display order, and only the first row starts with a
            // bracketed tag. The absence of row 4 shows that exactly three pending shipments are
            // listed, and the fourth partner's shipment is left out.
            Assert.Contains("#1: [#FFFF4500] | Requester: | Staff Vo | From: | Transport Desk Co. | To: | Partner 1 Ltd.", list);
            Assert.Contains("#2: Requester: | Requester Nguyen | From: | Transport Desk Co. | To: | Partner 2 Ltd.", list);
            Assert.Contains("#3: Requester: | Staff Vo | From: | Transport Desk Co. | To: | Partner 3 Ltd.", list);
            Assert.DoesNotContain("Partner 4", list);
            Assert.DoesNotContain("#4:", list);
            // The row command opens a row by its number, which shows the consignee, the content
            // and the Detail, Deny and Approve buttons.
            var open = session.Phone.Do("row lv_requestDRAVARIO 2");
            Assert.Contains("Consignee: | Receiver 2 | Phone | +81 3 0000 0002", open);
            Assert.Contains("Content: | Spare parts | Reference: | REF-002 | [button Detail] | [button Deny] | [button Approve]", open);
        }

        [Fact]
        public void An_approved_shipment_leaves_the_list_for_good()
        {
            using var session = new Session();
            var phone = OpenConfirmations(session);
            // Buttons inside a row are addressed as list#row>button.
            Assert.Contains("ALERT Approve: Are you sure?", phone.Do("row lv_requestDRAVARIO 1", "tap lv_requestDRAVARIO#1>Approve"));
            Assert.DoesNotContain("Partner 1 Ltd.", phone.Do("answer ok"));
            // ServiceOutput holds what the service logged, so the approval is checked on the
            // service side and not just on screen.
            Assert.Contains("Shipment approved: REF-001 by Manager Tran", session.ServiceOutput);
            // A refresh reloads from the service, so the approved shipment stays gone and the next
            // one moves up to #1.
            var reloaded = phone.Do("refresh lv_requestDRAVARIO");
            Assert.DoesNotContain("Partner 1 Ltd.", reloaded);
            Assert.Contains("#1: Requester: | Requester Nguyen", reloaded);
        }

        [Fact]
        public void Deny_asks_a_reason_and_cancel_keeps_the_shipment()
        {
            using var session = new Session();
            var phone = OpenConfirmations(session);
            // Deny opens a popup for a reason, and Cancel closes it with the shipment still
            // listed.
            Assert.Contains("==== popup: ConfirmationDenyPopupPage ====", phone.Do("row lv_requestDRAVARIO 2", "tap lv_requestDRAVARIO#2>Deny"));
            Assert.Contains("Partner 2 Ltd.", phone.Do("tap Cancel"));
            phone.Do("tap lv_requestDRAVARIO#2>Deny", "type editor_Reason \"Too expensive\"");
            var list = phone.Do("tap OK");
            Assert.Contains("==== page: Confirmation ====", list);
            Assert.DoesNotContain("Partner 2 Ltd.", list);
            // The typed reason reaches the service log after the approver's name.
            Assert.Contains("Shipment denied: REF-002 by Manager Tran: Too expensive", session.ServiceOutput);
        }

        [Fact]
        public void Detail_shows_the_pieces_of_a_shipment()
        {
            using var session = new Session();
            var phone = OpenConfirmations(session);
            var pieces = phone.Do("row lv_requestDRAVARIO 3", "tap lv_requestDRAVARIO#3>Detail");
            Assert.Contains("==== popup: ConfirmationDetailPopupPage ====", pieces);
            // The detail popup numbers pieces from 1. Each piece gives its package type, a weight
            // in Kg and three sizes in cm, and the weight can be a decimal, as the envelope's 0.2
            // shows.
            Assert.Contains("#1: 1 | Package type: | Box | Weight: | 4 | Kg | Width: | 40 | cm | Height: | 30 | cm | Depth: | 20 | cm | Content: | Catalogues", pieces);
            Assert.Contains("#3: 3 | Package type: | Envelope | Weight: | 0.2 | Kg", pieces);
            Assert.Contains("==== page: Confirmation ====", phone.Do("tap OK"));
        }
    }

    /// <summary>A manager hands approval to a colleague, or to no one, for a period.</summary>
    public class ByPassTests
    {
        [Fact]
        public void ByPass_starts_pauses_and_aborts_a_period_and_keeps_its_state()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogInWithRoles("manager", "man123");
            var page = phone.Do("menu", "tap btn_confirmation", "tap ByPass");
            // The picker starts on None and lists the other users. While no period runs, only
            // Start is offered.
            Assert.Contains("picker picker_User: None | Admin Le | Requester Nguyen | Staff Vo => None", page);
            Assert.Contains("button btn_Start: Start", page);
            Assert.DoesNotContain("btn_Pause", page);

            // An end date of yesterday is refused with an alert before any period starts.
            Assert.Contains("ALERT Alert: The start must be before the end", phone.Do($"date date_End {DateTime.Today.AddDays(-1):yyyy-MM-dd}", "tap btn_Start"));
            phone.Do("answer ok", "pick picker_User \"Staff Vo\"", $"date date_End {DateTime.Today.AddDays(7):yyyy-MM-dd}");
            var running = phone.Do("tap btn_Start");
            Assert.Contains("button btn_Pause", running);
            Assert.Contains("button btn_Abort", running);
            Assert.DoesNotContain("btn_Start", running);

            // Leaving and reopening the page loads the running period again with its user, its end
            // date and the Pause button.
            var reopened = phone.Do("back", "tap ByPass");
            Assert.Contains("=> Staff Vo", reopened);
            Assert.Contains($"date date_End: {DateTime.Today.AddDays(7):yyyy-MM-dd}", reopened);
            Assert.Contains("button btn_Pause", reopened);

            // A paused period offers Start and Abort, and Start resumes it. Only Abort clears the
            // user back to None.
            var paused = phone.Do("tap btn_Pause");
            Assert.Contains("button btn_Start", paused);
            Assert.Contains("button btn_Abort", paused);
            Assert.Contains("button btn_Start", phone.Do("back", "tap ByPass"));
            Assert.Contains("button btn_Pause", phone.Do("tap btn_Start"));

            var aborted = phone.Do("tap btn_Abort");
            Assert.Contains("button btn_Start", aborted);
            Assert.DoesNotContain("btn_Abort", aborted);
            Assert.Contains("=> None", phone.Do("back", "tap ByPass"));

            // Without the service, the shipments and the ByPass page stop waiting after its alerts.
            session.StopService();
            // Opening ByPass shows two connection alerts in a row. After both are answered, the
            // page stays open with no Start button.
            Assert.DoesNotContain("(refreshing)", phone.Do("back", "refresh lv_requestDRAVARIO"));
            Assert.Contains("ALERT Alert: Check your Internet connection", phone.Do("tap ByPass"));
            Assert.Contains("ALERT Alert: Check your Internet connection", phone.Do("answer ok"));
            var failed = phone.Do("answer ok");
            Assert.Contains("==== page: ByPass ====", failed);
            Assert.DoesNotContain("btn_Start", failed);
        }

        [Fact]
        public void ByPass_is_offered_to_the_real_manager_only_and_the_colleague_sees_the_shipments()
        {
            using var session = new Session();
            var manager = session.Phone;
            manager.LogInWithRoles("manager", "man123");
            // The manager hands approval to the requester for two days.
            manager.Do("menu", "tap btn_confirmation", "tap ByPass", "pick picker_User \"Requester Nguyen\"", $"date date_End {DateTime.Today.AddDays(2):yyyy-MM-dd}", "tap btn_Start");

            var colleague = session.OpenPhone();
            colleague.LogInWithRoles("requester", "req123");
            // The colleague sees the manager's shipments but no ByPass button.
            var shipments = colleague.Do("menu", "tap btn_confirmation");
            Assert.Contains("Partner 1 Ltd.", shipments);
            Assert.DoesNotContain("ByPass", shipments);
        }
    }

    /// <summary>Tracking a waybill, and the company's web page.</summary>
    public class TrackingTests
    {
        [Fact]
        public void A_waybill_shows_its_checkpoints_newest_first()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogIn("norole", "norole123");
            phone.Do("menu", "tap btn_trackingDRAVARIO");
            // An empty waybill gives an alert, while an unknown one gives an error label and no
            // alert.
            Assert.Contains("ALERT Alert: Scan or enter the air waybill", phone.Do("tap OK"));
            Assert.Contains("label: Error", phone.Do("answer ok", "type \"Air waybill\" 999", "tap OK"));
            var known = phone.Do("type \"Air waybill\" 1234567890", "tap OK");
            // Checkpoints are listed newest first, so row 1 is the latest and row 4 the earliest.
            // The newest row's tag differs from the older rows'.
            Assert.Contains("#1: [#FFE01A22] | 09/12/2026 14:30 | Singapore | Delivered", known);
            Assert.Contains("#4: [#FFAAAAAA] | 08/12/2026 09:10 | Ho Chi Minh City | Shipment picked up", known);
            Assert.Contains("SCANNER", phone.Do("tap \"Scan here\""));
            // Scanning fills the waybill entry and shows the checkpoints without a tap on OK.
            var scanned = phone.Do("scan 1234567890");
            Assert.Contains("entry Air waybill: \"1234567890\"", scanned);
            Assert.Contains("#1: [#FFE01A22] | 09/12/2026 14:30 | Singapore | Delivered", scanned);
        }

        [Fact]
        public void The_web_page_shows_the_portal_and_home_and_reload_keep_it()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogIn("norole", "norole123");
            Assert.Contains("web Browser: https://portal.example/", phone.Do("menu", "tap btn_web"));
            // Both toolbar images keep the browser on the same portal address.
            Assert.Contains("web Browser: https://portal.example/", phone.Do("tap ic_refresh.png"));
            Assert.Contains("web Browser: https://portal.example/", phone.Do("tap ic_home.png"));
        }
    }
}
