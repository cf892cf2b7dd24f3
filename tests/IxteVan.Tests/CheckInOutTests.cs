/*
 * Tests the check person's trip lookup and the check-in and check-out tabs of a stop. Each test
 * logs in as the checker on a fresh Session and drives the phone with text commands. Service-side
 * effects are read from ServiceOutput, and a second phone shows the requester's view of a
 * check-in. One test stops the service to check how a failed confirm is reported on each tab.
 */
namespace IxteVan.Tests
{
    /// <summary>The check person finds a trip and checks its goods in and out at a stop.</summary>
    public class TripTests
    {
        [Fact]
        public void A_trip_is_found_by_its_typed_or_scanned_code()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogInWithRoles("checker", "check123");
            phone.Do("menu", "tap btn_checkinout");
            // The three alerts follow the order of the checks: an empty code, an unknown code, and
            // then a known trip this checker may not use yet.
            Assert.Contains("ALERT Alert: Scan or enter the trip code", phone.Do("tap OK"));
            phone.Do("answer ok");
            Assert.Contains("ALERT Alert: Trip not found. / Check the trip code.", phone.Do("type \"Trip code\" TRIP999", "tap OK"));
            phone.Do("answer ok");
            Assert.Contains("ALERT Alert: You have no permission for this trip yet", phone.Do("type \"Trip code\" TRIP000", "tap OK"));
            phone.Do("answer ok");

            var trip = phone.Do("type \"Trip code\" TRIP001", "tap OK");
            // A found trip shows the driver, two phone numbers, the plate and a picker of its
            // stops.
            foreach (var shown in new[] { "label: Driver Hoang", "label: 0912 345 678", "label: 0987 654 321", "label: 51C-123.45", "picker picker_location: Warehouse A | Factory B" })
                Assert.Contains(shown, trip);

            Assert.Contains("SCANNER", phone.Do("menu", "tap btn_checkinout", "tap scanImg"));
            // Reopening the page and scanning fills the code and finds the trip with no tap on OK.
            var scanned = phone.Do("scan TRIP001");
            Assert.Contains("entry Trip code: \"TRIP001\"", scanned);
            Assert.Contains("label: Driver Hoang", scanned);
        }

        /// <summary>
        /// The stop name is quoted in the pick command, since it holds a space.
        /// </summary>
        static Phone OpenStop(Session session, string stop)
        {
            var phone = session.Phone;
            phone.LogInWithRoles("checker", "check123");
            phone.Do("menu", "tap btn_checkinout", "type \"Trip code\" TRIP001", "tap OK", $"pick picker_location \"{stop}\"");
            return phone;
        }

        [Fact]
        public void Check_in_at_a_stop_moves_the_goods_on_and_mails_the_checker()
        {
            using var session = new Session();
            var phone = OpenStop(session, "Warehouse A");
            Assert.Contains("==== page: 51C-123.45/Warehouse A ====", phone.Screen);
            // The Check in tab opens first, marked with the star.
            Assert.Contains("tabs: [Check in]* [Check out]", phone.Screen);
            Assert.Contains("#1: Warehouse A → | Factory B | 8 | Pallet | Waiting | [switch off]", phone.Screen);

            // A mistyped quantity fails the confirm and sends nothing.
            phone.Do("toggle lv_CheckIn#1", "type lv_CheckIn#1>Quantity: 7..5", "tap btn_ConfirmCheckIn");
            Assert.Contains("ALERT Confirmation failed: Not completed", phone.Do("answer ok"));
            Assert.DoesNotContain("checked in on trip TRIP001: RG", session.ServiceOutput);

            phone.Do("answer ok", "type lv_CheckIn#1>Quantity: 7", "type lv_CheckIn#1>Remark \"one pallet short\"");
            Assert.Contains("ALERT Confirm: Are you sure?", phone.Do("tap btn_ConfirmCheckIn"));
            Assert.Contains("ALERT Confirmed: Check-in updated", phone.Do("answer ok"));
            // The mail goes to the requester and the checker, and it records 7 of the 8 listed
            // pallets with the status Checked in (short).
            Assert.Contains("MAIL to requester@transport.example, checker@transport.example: Check-in: Checker Pham checked in on trip TRIP001: RG000006 7 Pallet (Checked in (short))", session.ServiceOutput);

            phone.Do("answer ok", "back");
            // At the next stop, the check-out tab shows the row with its new quantity and status
            // and the requester's name.
            Assert.Contains("#1: Warehouse A → | Factory B | 7 | Pallet | Checked in (short) | requester", phone.Do("pick picker_location \"Factory B\"", "tap \"Check out\""));

            // The requester's progress popup shows the check-in.
            var requester = session.OpenPhone();
            requester.LogInWithRoles("requester", "req123");
            // Row 2 of the requester's list is the checked-in shipment, and its progress popup
            // shows the quantity and who checked it in.
            var progress = requester.Do("menu", "tap btn_request", "row lv_request 2");
            Assert.Contains("label: RG000006", progress);
            Assert.Matches(@"Checked-in quantity: \| 7 \| Pallet \| Checked in by: \| Checker Pham", progress);
        }

        [Fact]
        public void Check_out_delivers_the_checked_in_goods_and_refuses_the_others()
        {
            using var session = new Session();
            var phone = OpenStop(session, "Factory B");
            var tab = phone.Do("tap \"Check out\"");
            // Only row 2 is checked in. Rows 1 and 3 are still Waiting or Assigned with a quantity
            // of 0.
            Assert.Contains("#1: Warehouse A → | Factory B | 0 | Pallet | Waiting | requester | [switch off]", tab);
            Assert.Contains("#2: Warehouse A → | Factory B | 12 | Carton | Checked in | requester | [switch off]", tab);
            Assert.Contains("#3: Warehouse A → | Factory B | 0 | Carton | Assigned | requester | [switch off]", tab);

            // Both rows are ticked. After the confirm, the failure for row 3 comes first and the
            // Confirmed alert for row 2 follows.
            phone.Do("toggle lv_CheckOut#2", "toggle lv_CheckOut#3", "tap btn_ConfirmCheckOut");
            Assert.Contains("ALERT Confirmation failed: Goods not at Warehouse A yet", phone.Do("answer ok"));
            Assert.Contains("ALERT Confirmed", phone.Do("answer ok"));
            Assert.Contains("Delivery: Checker Pham checked out on trip TRIP001: RG000003 12 Carton (Checked out)", session.ServiceOutput);
            // Only the checked-out shipment is logged, and another shipment's reference must not
            // appear.
            Assert.DoesNotContain("RG000002", session.ServiceOutput);

            phone.Do("answer ok", "back");
            Assert.Contains("#2: Warehouse A → | Factory B | 12 | Carton | Checked out | requester | [switch off]", phone.Do("pick picker_location \"Factory B\"", "tap \"Check out\""));
        }

        [Fact]
        public void A_mistyped_quantity_or_a_lost_service_fails_each_confirm_once()
        {
            using var session = new Session();
            var phone = OpenStop(session, "Factory B");
            // The 1..2 quantity fails the first confirm. The quantity is then cleared before the
            // service is stopped.
            phone.Do("tap \"Check out\"", "toggle lv_CheckOut#2", "type lv_CheckOut#2>Quantity: 1..2", "tap btn_ConfirmCheckOut");
            Assert.Contains("ALERT Confirmation failed: Not completed", phone.Do("answer ok"));
            phone.Do("answer ok", "type lv_CheckOut#2>Quantity: \"\"");
            session.StopService();
            // Each try gives the connection alert and then one failure alert, so a repeated
            // confirm reports the same way each time.
            for (var attempt = 0; attempt < 2; attempt++)
            {
                Assert.Contains("ALERT Alert: Check your Internet connection", phone.Do("tap btn_ConfirmCheckOut", "answer ok"));
                Assert.Contains("ALERT Confirmation failed: Not completed", phone.Do("answer ok"));
                phone.Do("answer ok");
            }
            // The check-in row of this stop is ticked already.
            phone.Do("tap \"Check in\"");
            // The check-in tab fails in the same way while the service is stopped.
            for (var attempt = 0; attempt < 2; attempt++)
            {
                Assert.Contains("ALERT Alert: Check your Internet connection", phone.Do("tap btn_ConfirmCheckIn", "answer ok"));
                Assert.Contains("ALERT Confirmation failed: Not completed", phone.Do("answer ok"));
                phone.Do("answer ok");
            }
        }
    }
}
