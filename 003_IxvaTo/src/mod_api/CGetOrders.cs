/*
 * Fetches reservations from a plugin on a background thread and merges them into a local orders
 * table, then stores per-room rows for the newly saved orders. GetOrder takes the plugin's DataSet
 * and matches each reservation against orders loaded by a query built from today's date and the
 * plugin ID. For each unmatched reservation it saves a client and adds an order row, then writes
 * the orders back through the adapter it got when filling the table. Results go to the base
 * class's DataReceived or StatusError, and the SetOrders delegate gets called along the way. Start
 * must run before IsAlive or StopAbord, because both use the thread that Start assigns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using VelveNia.IxvaTo.PluginApiInterface;

namespace IxvaTo.mod_api
{
    public class CGetOrders : VelveNia.IxvaTo.CHttpWeb
    {
        /// <summary>
        /// Source of the reservation DataSet and of the ID, Name and Error values used throughout
        /// GetOrder.
        /// </summary>
        private IPlugin plugin;
        private DateTime dateFrom;
        private DateTime dateTo;

        /// <summary>
        /// Invoked directly with the plugin ID and an identifier, so it must be assigned before
        /// GetOrder reaches a past-departure reservation or a successful save that added rows.
        /// </summary>
        public CGetOrders.EventHandler SetOrders;

        public CGetOrders(IPlugin plugin)
        {
            this.plugin = plugin;
        }

        /// <summary>
        /// Reads the thread that Start stored in _readThread, so it needs Start to have been called
        /// first.
        /// </summary>
        public bool IsAlive()
        {
            return this._readThread.IsAlive;
        }

        /// <summary>
        /// Returns true when the Abort call returns normally and false when it throws; any
        /// exception is swallowed rather than passed on.
        /// </summary>
        public bool StopAbord()
        {
            bool aborted;
            try
            {
                this._readThread.Abort();
                aborted = true;
            }
            catch
            {
                aborted = false;
            }
            return aborted;
        }

        public void Start()
        {
            // Each call makes a new thread and replaces the stored reference, so IsAlive and
            // StopAbord then act only on the latest thread.
            this._readThread = new Thread(new ThreadStart(this.GetOrder));
            // Background threads do not keep the process alive at exit, so a fetch still running
            // at shutdown is dropped.
            this._readThread.IsBackground = true;
            this._readThread.Start();
        }

        /// <summary>
        /// Runs on the worker thread. Phase one matches reservations to orders and adds the missing
        /// orders; phase two runs only if the save added rows and writes one row per room service
        /// for those new orders.
        /// </summary>
        public void GetOrder()
        {
            // A null result means there is nothing to import, and plugin.Error tells whether that
            // is a failure.
            DataSet orderData = this.plugin.GetOrder();
            if (orderData == null)
            {
                // When Error differs from the fixed lookup string it is reported as an error;
                // otherwise a fixed message ends the run as normal completion.
                if (this.plugin.Error != EncodedStringLookup.DecodeEncodedString(1924174638, 922730637, 1567897907))
                {
                    this.StatusError(this.plugin.Error);
                }
                else
                {
                    this.DataReceived(EncodedStringLookup.DecodeEncodedString(1448906005, 922730629, 1567897915));
                }
            }
            else
            {
                try
                {
                    // Writes the received DataSet to xml.xml in the temp folder, overwriting the
                    // file on every run that gets data.
                    orderData.WriteXml(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "xml.xml"));
                    // Fixed culture so that ParseExact on the date text does not depend on the
                    // machine's regional settings.
                    var culture = new System.Globalization.CultureInfo("en-US");
                    DataTable reservationsList = orderData.Tables["reservations_list"];
                    // A missing or empty reservation list ends the run with a message and no
                    // database work.
                    if (reservationsList == null || reservationsList.Rows.Count == 0)
                    {
                        DataReceived(EncodedStringLookup.DecodeEncodedString(608080280, 922730577, 1567897915));
                    }
                    else
                    {
                        DataTable ratePlans = orderData.Tables[EncodedStringLookup.DecodeEncodedString(836310268, 922730567, 1567897917)];
                        DataTable roomContainers = orderData.Tables["reservations_reservations"];
                        DataTable services = orderData.Tables["reservations_service"];
                        DataTable orders = new DataTable();
                        string queryFormat = EncodedStringLookup.DecodeEncodedString(659871800, 922730881, 1567897987);
                        DateTime today = DateTime.Today;
                        string todayText = today.ToString(EncodedStringLookup.DecodeEncodedString(570843599, 922730925, 1567897895));
                        int pluginId = this.plugin.ID;
                        // The lookup format string gets today's date text as {0} and the plugin ID
                        // as {1}, and the same query is reused for the reload and for phase two.
                        string query = string.Format(queryFormat, todayText, pluginId.ToString());
                        // The returned adapter is kept so that UpdateDataTable can later write
                        // back the rows added to this table.
                        var ordersAdapter = DataBase.Basic.FillDataTable(query, orders);
                        // Row count before any additions; phase two runs only if the table grows
                        // past it.
                        int orderCount = orders.Rows.Count;
                        // When a Status column exists, a fixed series of statements runs and the
                        // table is then refilled, so that the table and adapter reflect the data
                        // after those statements.
                        if (orders.Columns.Contains("Status"))
                        {
                            DataBase.Basic.ExecuteNonQueryTry(EncodedStringLookup.DecodeEncodedString(1631827209, 922732243, 1567898047));
                            DataBase.Basic.ExecuteNonQueryTry(EncodedStringLookup.DecodeEncodedString(516491731, 922732103, 1567898047));
                            DataBase.Basic.ExecuteNonQueryTry(EncodedStringLookup.DecodeEncodedString(761963265, 922732539, 1567898047));
                            DataBase.Basic.ExecuteNonQueryTry(EncodedStringLookup.DecodeEncodedString(1983706729, 922732399, 1567898047));
                            DataBase.Basic.ExecuteNonQueryTry(EncodedStringLookup.DecodeEncodedString(398867582, 922731733, 1567897957));
                            DataBase.Basic.ExecuteNonQueryTry(EncodedStringLookup.DecodeEncodedString(53390090, 922731651, 1567897957));
                            DataBase.Basic.ExecuteNonQueryTry(EncodedStringLookup.DecodeEncodedString(1045581126, 922731625, 1567897957));
                            DataBase.Basic.ExecuteNonQueryTry(EncodedStringLookup.DecodeEncodedString(655424672, 922731991, 1567897957));
                            orders = new DataTable();
                            ordersAdapter = DataBase.Basic.FillDataTable(query, orders);
                        }
                        // Collects the rez_id of every reservation that gets a new order; phase
                        // two uses these ids to find the matching saved orders.
                        List<int> newReservationIds = new List<int>();
                        foreach (DataRow reservation in reservationsList.Rows)
                        {
                            DateTime departure;
                            // The departure may arrive as a DateTime or as text. Text must match
                            // "yyyy-MM-dd HH:mm:ss" exactly, or the exception ends the whole run
                            // in the outer catch.
                            if (reservation["reservations_list_datetoday"].GetType() == Type.GetType("System.DateTime"))
                            {
                                departure = (DateTime)reservation["reservations_list_datetoday"];
                            }
                            else
                            {
                                departure = DateTime.ParseExact(reservation["reservations_list_datetoday"].ToString(), "yyyy-MM-dd HH:mm:ss", culture);
                            }
                            // Reservations that depart before today are not imported; only
                            // SetOrders is called, with the reservation's list id.
                            if (departure < DateTime.Today)
                            {
                                this.SetOrders(this.plugin.ID, reservation["reservations_list_id"].ToString());
                            }
                            else
                            {
                                // Status mapping: "definite" and "guarranted" map to 0, "accepted"
                                // to 30 and "canceled" to 20. Any other text, a missing column or
                                // the text "null" leaves 0.
                                byte status = 0;
                                if (reservationsList.Columns.Contains("reservations_list_reservation_status") && reservation["reservations_list_reservation_status"].ToString() != "null")
                                {
                                    string statusText = reservation["reservations_list_reservation_status"].ToString();
                                    switch (statusText)
                                    {
                                        case "definite":
                                            status = 0;
                                            break;
                                        case "guarranted":
                                            status = 0;
                                            break;
                                        case "accepted":
                                            status = 30;
                                            break;
                                        case "canceled":
                                            status = 20;
                                            break;
                                    }
                                }
                                bool found = false;
                                // An existing order matches when its OrderID equals the
                                // identification number and its TicketNo equals the list id.
                                foreach (DataRow order in orders.Rows)
                                {
                                    if (order["OrderID"].ToString() == reservation["reservations_list_identification_number"].ToString() && order["TicketNo"].ToString() == reservation["reservations_list_id"].ToString())
                                    {
                                        byte orderStatus = Convert.ToByte(order["Status"]);
                                        if (status != 20 && orderStatus == status)
                                        {
                                            found = true;
                                            break;
                                        }
                                        // With the check above, a matching order counts as found
                                        // whenever its stored Status equals the mapped status. For
                                        // example, stored 30 with "accepted" is skipped, but
                                        // stored 0 with "canceled" (20) leaves found false, so a
                                        // new order row is added.
                                        if (orderStatus == status && (status == 20 || (DateTime)order["DataLastEdit"] == (DateTime)reservation["reservations_list_modified"]))
                                        {
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                                if (!found)
                                {
                                    // The id is recorded before the client is saved, so it stays
                                    // in the list even when the save fails and no order is added.
                                    newReservationIds.Add((int)reservation["reservations_list_rez_id"]);
                                    string countryId = "";
                                    // The country comes from the reservation itself when that
                                    // column exists; otherwise it comes from the first rate-plan
                                    // row that matches the reservation's rate plan id.
                                    if (reservationsList.Columns.Contains("reservations_list_countrie_id"))
                                    {
                                        countryId = reservation["reservations_list_countrie_id"].ToString();
                                    }
                                    else
                                    {
                                        DataRow[] ratePlanRows = ratePlans.Select(EncodedStringLookup.DecodeEncodedString(1002294619, 922733061, 1567897893) + reservation["reservations_list_api_rateplan_id"].ToString());
                                        // If no rate-plan row matches, indexing [0] throws and the
                                        // outer catch ends the run.
                                        countryId = ratePlanRows[0]["countrie_id"].ToString();
                                    }
                                    // The rooms container id is the first column of the first
                                    // container row for this reservation, and it links to the
                                    // service rows below.
                                    DataRow[] containerRows = roomContainers.Select("api_reservations_id=" + reservation["reservations_list_rez_id"].ToString());
                                    int containerId = (int)containerRows[0][0];
                                    DataRow[] serviceRows = services.Select("internal_reservations_rooms_container_id=" + containerId.ToString());
                                    // A new client filled from the reservation's last and first
                                    // names, country, address and city joined by CRLF, phone and
                                    // email.
                                    mod_klienci.CKlient client = new mod_klienci.CKlient(0);
                                    client.nazwisko = reservation["reservations_list_last_name"].ToString() + " " + reservation["reservations_list_first_name"].ToString();
                                    client.countrie = countryId;
                                    client.adres = reservation["reservations_list_address"].ToString() + "\r\n" + reservation["reservations_list_city"].ToString();
                                    client.telefon = reservation["reservations_list_phone"].ToString();
                                    client.email = reservation["reservations_list_email"].ToString();
                                    // If the save fails, a message box shows the rez_id from the
                                    // worker thread and this reservation gets no order row.
                                    if (!client.Zapisz(false, true))
                                    {
                                        MessageBox.Show("Bad: Create client: " + reservation["reservations_list_rez_id"].ToString());
                                    }
                                    else
                                    {
                                        // The price sums total_price times price_one over the
                                        // services. The "." in price_one is swapped for Helper's
                                        // decimal separator before conversion, so total 2 and
                                        // "45.50" with separator "," give 2 × 45,50 = 91.
                                        decimal price = new decimal(0);
                                        foreach (DataRow serviceRow in serviceRows)
                                            price += Convert.ToDecimal(serviceRow["total_price"]) * Convert.ToDecimal(serviceRow["price_one"].ToString().Replace(".", Helper.NumberDecimalSeparator));
                                        DateTime arrival;
                                        // The arrival is used as is when it is a DateTime; text is
                                        // tried as "M/d/yyyy" and then "yyyy-MM-dd". If the second
                                        // parse also fails, it throws to the outer catch.
                                        try
                                        {
                                            if (reservation["reservations_list_arrival"].GetType() == Type.GetType("System.DateTime"))
                                            {
                                                arrival = (DateTime)reservation["reservations_list_arrival"];
                                            }
                                            else
                                            {
                                                arrival = DateTime.ParseExact(reservation["reservations_list_arrival"].ToString(), "M/d/yyyy", culture);
                                            }
                                        }
                                        catch
                                        {
                                            arrival = DateTime.ParseExact(reservation["reservations_list_arrival"].ToString(), "yyyy-MM-dd", culture);
                                        }
                                        // The order row is built on the loaded table, so the
                                        // adapter inserts it on the later update.
                                        DataRow newOrder = orders.NewRow();
                                        newOrder["OrderID"] = reservation["reservations_list_identification_number"].ToString();
                                        newOrder["TicketNo"] = reservation["reservations_list_id"].ToString();
                                        newOrder["Arrival"] = arrival;
                                        newOrder["Departure"] = departure;
                                        newOrder["Customer"] = reservation["reservations_list_last_name"].ToString();
                                        newOrder["PaytType"] = 0;
                                        newOrder["Price"] = price;
                                        newOrder["Status"] = "-";
                                        // Links the order to the client ID that the successful
                                        // save just produced.
                                        newOrder["CLIENT"] = client.KlientID;
                                        try
                                        {
                                            // ApartmentOutID comes from the out-id column when
                                            // present and from the apartment id otherwise. Any
                                            // exception falls back to the plugin's Name.
                                            if (reservationsList.Columns.Contains("reservations_list_apartment_out_id"))
                                                newOrder["ApartmentOutID"] = reservation["reservations_list_apartment_out_id"].ToString();
                                            else
                                                newOrder["ApartmentOutID"] = reservation["reservations_list_apartmentid"].ToString();
                                        }
                                        catch
                                        {
                                            newOrder["ApartmentOutID"] = this.plugin.Name;
                                        }
                                        newOrder["Camp"] = "API";
                                        // IdKontrAg is set only when the reservation has services,
                                        // as the plugin name, a space and the first service's
                                        // RoomTypeId.
                                        if (serviceRows.Length > 0)
                                            newOrder["IdKontrAg"] = this.plugin.Name + " " + serviceRows[0]["RoomTypeId"].ToString();
                                        newOrder["DataEdit"] = true;
                                        newOrder["Status"] = status;
                                        orders.Rows.Add(newOrder);
                                    }
                                }
                            }
                        }
                        // Phase two needs both a nonzero update result and more rows than were
                        // loaded. If no reservation was added, the else branch reports a fixed
                        // message instead.
                        if (DataBase.Basic.UpdateDataTable(orders, ordersAdapter) != 0 && orders.Rows.Count > orderCount)
                        {
                            // For every plugin except the one with this exact ToString name,
                            // SetOrders is called for every row in orders, including rows that
                            // were already loaded.
                            if (this.plugin.ToString() != "Hotusa.BookingEngineINT.Interface")
                            {
                                foreach (DataRow dataRow in orders.Rows)
                                    this.SetOrders(this.plugin.ID, dataRow["OrderID"].ToString());
                            }
                            // Reloaded so that the new orders carry the No, DataLastEdit and
                            // HotelID values that phase two copies from the database.
                            orders = DataBase.Basic.ExecuteDataTable(query);
                            DataTable sentRooms = new DataTable();
                            // Loads the whole table to get its schema and an adapter; only the
                            // rows added below are inserted.
                            var sentRoomsAdapter = DataBase.Basic.FillDataTable("select * from reservations_sent_to_api", sentRooms);
                            foreach (int reservationId in newReservationIds)
                            {
                                DataRow[] listRows = reservationsList.Select("reservations_list_rez_id=" + reservationId.ToString());
                                // The reservation's total price, used below to spread a price over
                                // the room services when price_one is zero.
                                decimal reservationPrice = (decimal)listRows[0]["reservations_list_reservation_price"];
                                DataRow[] containers = roomContainers.Select(EncodedStringLookup.DecodeEncodedString(1591818948, 922734123, 1567897893) + reservationId.ToString());
                                int roomsContainerId = (int)containers[0][0];
                                DataRow[] roomServices = services.Select("internal_reservations_rooms_container_id=" + roomsContainerId.ToString());
                                int orderNo = 0;
                                DateTime lastEdit = DateTime.Today;
                                int hotelId = 0;
                                orders.DefaultView.Sort = EncodedStringLookup.DecodeEncodedString(1989291535, 922734591, 1567897893);
                                // Walks orders.Rows in stored order and takes the first row whose
                                // OrderID matches the reservation's identification number. orderNo
                                // stays 0 when no row matches.
                                for (int index = 0; index < orders.Rows.Count; index++)
                                {
                                    DataRow orderRow = orders.Rows[index];
                                    if (orderRow["OrderID"].ToString() == listRows[0]["reservations_list_identification_number"].ToString())
                                    {
                                        orderNo = (int)orderRow["No"];
                                        lastEdit = (DateTime)orderRow["DataLastEdit"];
                                        hotelId = (int)orderRow["HotelID"];
                                        break;
                                    }
                                }
                                // A reservation whose order was not found, for example because its
                                // client save failed, gets no room rows.
                                if (orderNo != 0)
                                {
                                    foreach (DataRow roomService in roomServices)
                                    {
                                        DataRow sentRoom = sentRooms.NewRow();
                                        sentRoom["No"] = orderNo;
                                        // ArpId is looked up from the plugin ID and the service's
                                        // room_type_id.
                                        sentRoom["ArpId"] = CApiRatePlan.GetArpId(this.plugin.ID, roomService["room_type_id"].ToString());
                                        sentRoom["DataLastEdit"] = lastEdit;
                                        sentRoom["HotelID"] = hotelId;
                                        sentRoom["IsPrimary"] = roomService["isPrimary"];
                                        sentRoom["IsPrimary2"] = true;
                                        sentRoom["RoomMapID"] = roomService["room_id"];
                                        sentRoom["IsUpdateDay"] = false;
                                        sentRoom["IsInsertDay"] = false;
                                        sentRoom["IsUpdateEmptyDay"] = false;
                                        sentRoom["IsUpdateDayPrice"] = false;
                                        // The module flags are set only when the service table has
                                        // the column named by the lookup. Codes outside the listed
                                        // ones leave all three flags unset.
                                        if (services.Columns.Contains(EncodedStringLookup.DecodeEncodedString(1825328845, 922733695, 1567897891)))
                                        {
                                            string moduleCode = roomService["module_code"].ToString();
                                            if (moduleCode == "Rental" || moduleCode == "FlatCleaning" || moduleCode == "DayRegulateLength")
                                                sentRoom["CodeModule"] = true;
                                            if (moduleCode == "HotelNight")
                                                sentRoom["NotUpdateParm3"] = true;
                                            if (moduleCode == "Hotel" || moduleCode == "Agrotourism")
                                                sentRoom["DateCheck"] = true;
                                        }
                                        // If rooms_quantity cannot be read, one unit is recorded.
                                        try
                                        {
                                            sentRoom["QuantityRecord"] = roomService["rooms_quantity"];
                                        }
                                        catch
                                        {
                                            sentRoom["QuantityRecord"] = 1;
                                        }
                                        try
                                        {
                                            decimal pricePerUnit = Convert.ToDecimal(roomService["price_one"].ToString().Replace(".", Helper.NumberDecimalSeparator));
                                            // A zero unit price is replaced by an even share of
                                            // the reservation price: 300 over 2 services with 3
                                            // rooms gives 300 / 2 / 3 = 50.
                                            if (pricePerUnit == new decimal(0) && reservationPrice != new decimal(0))
                                            {
                                                pricePerUnit = reservationPrice / roomServices.Length / Convert.ToDecimal(roomService["rooms_quantity"]);
                                            }
                                            sentRoom["PricePerUnit"] = pricePerUnit;
                                        }
                                        catch
                                        {
                                            int retryContainerId = (int)containers[0][0];
                                            services.Select("internal_reservations_rooms_container_id=" + retryContainerId.ToString());
                                        }
                                        sentRooms.Rows.Add(sentRoom);
                                    }
                                }
                            }
                            // All room rows for all new reservations are written in a single
                            // update after the loops.
                            DataBase.Basic.UpdateDataTable(sentRooms, sentRoomsAdapter);
                            this.DataReceived(EncodedStringLookup.DecodeEncodedString(1989424605, 922733859, 1567897915));
                        }
                        else
                            DataReceived(EncodedStringLookup.DecodeEncodedString(358989674, 922734329, 1567897915));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception ends the run with its full text sent to StatusError; order
                    // rows already written by the earlier update stay saved.
                    this.StatusError(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Signature of SetOrders: the plugin ID and an order or reservation identifier as text.
        /// </summary>
        public delegate void EventHandler(int api_id, string OrderID);
    }
}
