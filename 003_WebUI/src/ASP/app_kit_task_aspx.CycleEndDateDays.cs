/*
 * Builds pieces of a task grid's columns and the dropdown lists inside them. A term column has
 * header text "期限" (term). Its footer holds the dropdown ddlCycle, which lists month counts in a
 * fixed order. A read-only end-date column shows EndDate as a short date. A "天数" (days) column
 * shows the Days value in a Label named lblDays in both its item and edit templates. A status
 * dropdown ddlOrderId has six fixed states; during data binding it selects the row's OrderId and
 * takes its tooltip from Comment. Each builder returns a new control or fills one it is given. The
 * extract methods read the bound values back into a dictionary by the field names used for
 * binding, which keeps two-way binding symmetric.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;

namespace ASP 
{
    #pragma warning disable 1591

        /// <summary>
        /// task 的类。
        /// </summary>
        public partial class app_kit_task_aspx : global::Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
            
            #line hidden

            /// <summary>
            /// Returns a new ListItem worth 26 months for the ddlCycle list; control280 adds it as
            /// the 27th entry (index 26). Across control307 to control341 the item value equals the
            /// method number minus 281: for example 307 − 281 = 26 and 341 − 281 = 60.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control307() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 235 "Kit/Task.aspx"
                // A new ListItem is created on every call, so each ddlCycle instance in each
                // footer gets its own items; selecting in one dropdown never changes another.
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 235 "Kit/Task.aspx"
                // Value is what SelectedValue returns and what the browser posts back, so code
                // reading the choice gets the bare number "26" as a string and must parse it to
                // use it as a number.
                __ctrl.Value = "26";
                
                #line default
                #line hidden
                
                #line 235 "Kit/Task.aspx"
                // Text is only the visible caption ("26 months"). Changing it alone leaves the
                // posted value "26" unchanged, so the caption and the value can drift apart if
                // only one is edited.
                __ctrl.Text = "26个月";
                
                #line default
                #line hidden
                // The item belongs to no collection yet; it reaches the dropdown only when
                // control280 passes it to ListItemCollection.Add.
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the entry worth 27 months; 308 − 281 = 27, and control280 puts it at index 27
            /// as listItem28.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control308() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 236 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 236 "Kit/Task.aspx"
                // The value stays numeric text with no unit so it can be parsed directly; the "个月"
                // (months) suffix lives only in Text.
                __ctrl.Value = "27";
                
                #line default
                #line hidden
                
                #line 236 "Kit/Task.aspx"
                __ctrl.Text = "27个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 28-month entry (309 − 281 = 28), placed by control280 right after the
            /// 27-month entry so the list ascends by one month per step.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control309() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 237 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 237 "Kit/Task.aspx"
                __ctrl.Value = "28";
                
                #line default
                #line hidden
                
                #line 237 "Kit/Task.aspx"
                __ctrl.Text = "28个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 29-month entry (310 − 281 = 29). Because each value is unique in the
            /// list, ListItemCollection.FindByValue and SelectedValue resolve "29" to exactly this
            /// item.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control310() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 238 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 238 "Kit/Task.aspx"
                __ctrl.Value = "29";
                
                #line default
                #line hidden
                
                #line 238 "Kit/Task.aspx"
                __ctrl.Text = "29个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 30-month entry (311 − 281 = 30). Like its neighbours, it has no
            /// DataBinding handler, so its Value and Text stay fixed.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control311() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 239 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 239 "Kit/Task.aspx"
                __ctrl.Value = "30";
                
                #line default
                #line hidden
                
                #line 239 "Kit/Task.aspx"
                __ctrl.Text = "30个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 31-month entry (312 − 281 = 31). Value and Text are both derived from the
            /// same month count; keep them in step if the count changes, or the shown choice and
            /// the submitted choice will differ.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control312() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 240 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 240 "Kit/Task.aspx"
                __ctrl.Value = "31";
                
                #line default
                #line hidden
                
                #line 240 "Kit/Task.aspx"
                __ctrl.Text = "31个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 32-month entry (313 − 281 = 32), added by control280 as listItem33.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control313() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 241 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 241 "Kit/Task.aspx"
                __ctrl.Value = "32";
                
                #line default
                #line hidden
                
                #line 241 "Kit/Task.aspx"
                __ctrl.Text = "32个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 33-month entry (314 − 281 = 33), the 34th item in ddlCycle.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control314() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 242 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 242 "Kit/Task.aspx"
                __ctrl.Value = "33";
                
                #line default
                #line hidden
                
                #line 242 "Kit/Task.aspx"
                __ctrl.Text = "33个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 34-month entry (315 − 281 = 34).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control315() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 243 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 243 "Kit/Task.aspx"
                __ctrl.Value = "34";
                
                #line default
                #line hidden
                
                #line 243 "Kit/Task.aspx"
                __ctrl.Text = "34个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 35-month entry (316 − 281 = 35).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control316() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 244 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 244 "Kit/Task.aspx"
                __ctrl.Value = "35";
                
                #line default
                #line hidden
                
                #line 244 "Kit/Task.aspx"
                __ctrl.Text = "35个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 36-month entry (317 − 281 = 36); control280 puts it at index 36 as
            /// listItem37.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control317() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 245 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 245 "Kit/Task.aspx"
                __ctrl.Value = "36";
                
                #line default
                #line hidden
                
                #line 245 "Kit/Task.aspx"
                __ctrl.Text = "36个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 37-month entry (318 − 281 = 37).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control318() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 246 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 246 "Kit/Task.aspx"
                __ctrl.Value = "37";
                
                #line default
                #line hidden
                
                #line 246 "Kit/Task.aspx"
                __ctrl.Text = "37个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 38-month entry (319 − 281 = 38).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control319() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 247 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 247 "Kit/Task.aspx"
                __ctrl.Value = "38";
                
                #line default
                #line hidden
                
                #line 247 "Kit/Task.aspx"
                __ctrl.Text = "38个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 39-month entry (320 − 281 = 39).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control320() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 248 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 248 "Kit/Task.aspx"
                __ctrl.Value = "39";
                
                #line default
                #line hidden
                
                #line 248 "Kit/Task.aspx"
                __ctrl.Text = "39个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 40-month entry (321 − 281 = 40).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control321() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 249 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 249 "Kit/Task.aspx"
                __ctrl.Value = "40";
                
                #line default
                #line hidden
                
                #line 249 "Kit/Task.aspx"
                __ctrl.Text = "40个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 41-month entry (322 − 281 = 41).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control322() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 250 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 250 "Kit/Task.aspx"
                __ctrl.Value = "41";
                
                #line default
                #line hidden
                
                #line 250 "Kit/Task.aspx"
                __ctrl.Text = "41个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 42-month entry (323 − 281 = 42).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control323() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 251 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 251 "Kit/Task.aspx"
                __ctrl.Value = "42";
                
                #line default
                #line hidden
                
                #line 251 "Kit/Task.aspx"
                __ctrl.Text = "42个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 43-month entry (324 − 281 = 43).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control324() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 252 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 252 "Kit/Task.aspx"
                __ctrl.Value = "43";
                
                #line default
                #line hidden
                
                #line 252 "Kit/Task.aspx"
                __ctrl.Text = "43个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 44-month entry (325 − 281 = 44).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control325() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 253 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 253 "Kit/Task.aspx"
                __ctrl.Value = "44";
                
                #line default
                #line hidden
                
                #line 253 "Kit/Task.aspx"
                __ctrl.Text = "44个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 45-month entry (326 − 281 = 45).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control326() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 254 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 254 "Kit/Task.aspx"
                __ctrl.Value = "45";
                
                #line default
                #line hidden
                
                #line 254 "Kit/Task.aspx"
                __ctrl.Text = "45个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 46-month entry (327 − 281 = 46).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control327() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 255 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 255 "Kit/Task.aspx"
                __ctrl.Value = "46";
                
                #line default
                #line hidden
                
                #line 255 "Kit/Task.aspx"
                __ctrl.Text = "46个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 47-month entry (328 − 281 = 47).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control328() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 256 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 256 "Kit/Task.aspx"
                __ctrl.Value = "47";
                
                #line default
                #line hidden
                
                #line 256 "Kit/Task.aspx"
                __ctrl.Text = "47个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 48-month entry (329 − 281 = 48), listItem49 in control280.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control329() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 257 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 257 "Kit/Task.aspx"
                __ctrl.Value = "48";
                
                #line default
                #line hidden
                
                #line 257 "Kit/Task.aspx"
                __ctrl.Text = "48个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 49-month entry (330 − 281 = 49).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control330() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 258 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 258 "Kit/Task.aspx"
                __ctrl.Value = "49";
                
                #line default
                #line hidden
                
                #line 258 "Kit/Task.aspx"
                __ctrl.Text = "49个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 50-month entry (331 − 281 = 50).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control331() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 259 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 259 "Kit/Task.aspx"
                __ctrl.Value = "50";
                
                #line default
                #line hidden
                
                #line 259 "Kit/Task.aspx"
                __ctrl.Text = "50个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 51-month entry (332 − 281 = 51).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control332() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 260 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 260 "Kit/Task.aspx"
                __ctrl.Value = "51";
                
                #line default
                #line hidden
                
                #line 260 "Kit/Task.aspx"
                __ctrl.Text = "51个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 52-month entry (333 − 281 = 52).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control333() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 261 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 261 "Kit/Task.aspx"
                __ctrl.Value = "52";
                
                #line default
                #line hidden
                
                #line 261 "Kit/Task.aspx"
                __ctrl.Text = "52个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 53-month entry (334 − 281 = 53).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control334() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 262 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 262 "Kit/Task.aspx"
                __ctrl.Value = "53";
                
                #line default
                #line hidden
                
                #line 262 "Kit/Task.aspx"
                __ctrl.Text = "53个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 54-month entry (335 − 281 = 54).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control335() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 263 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 263 "Kit/Task.aspx"
                __ctrl.Value = "54";
                
                #line default
                #line hidden
                
                #line 263 "Kit/Task.aspx"
                __ctrl.Text = "54个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 55-month entry (336 − 281 = 55).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control336() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 264 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 264 "Kit/Task.aspx"
                __ctrl.Value = "55";
                
                #line default
                #line hidden
                
                #line 264 "Kit/Task.aspx"
                __ctrl.Text = "55个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 56-month entry (337 − 281 = 56).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control337() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 265 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 265 "Kit/Task.aspx"
                __ctrl.Value = "56";
                
                #line default
                #line hidden
                
                #line 265 "Kit/Task.aspx"
                __ctrl.Text = "56个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 57-month entry (338 − 281 = 57).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control338() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 266 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 266 "Kit/Task.aspx"
                __ctrl.Value = "57";
                
                #line default
                #line hidden
                
                #line 266 "Kit/Task.aspx"
                __ctrl.Text = "57个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 58-month entry (339 − 281 = 58).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control339() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 267 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 267 "Kit/Task.aspx"
                __ctrl.Value = "58";
                
                #line default
                #line hidden
                
                #line 267 "Kit/Task.aspx"
                __ctrl.Text = "58个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 59-month entry (340 − 281 = 59).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control340() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 268 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 268 "Kit/Task.aspx"
                __ctrl.Value = "59";
                
                #line default
                #line hidden
                
                #line 268 "Kit/Task.aspx"
                __ctrl.Text = "59个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the 60-month entry (341 − 281 = 60), the last item control280 adds at index
            /// 60, so 60 months is the largest choice in ddlCycle. To offer more, add a builder and
            /// a matching Add call after listItem61.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control341() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 269 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 269 "Kit/Task.aspx"
                __ctrl.Value = "60";
                
                #line default
                #line hidden
                
                #line 269 "Kit/Task.aspx"
                __ctrl.Text = "60个月";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Fills the Items collection of ddlCycle with 61 entries by calling each builder in
            /// turn and appending its result. The Add order is the display order and the index
            /// order. Add appends and nothing clears the collection first, so this method is meant
            /// to run once per new dropdown, as control279 calls it; a second call on the same
            /// collection would list every entry twice.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control280(System.Web.UI.WebControls.ListItemCollection __ctrl) {

                #line 234 "Kit/Task.aspx"
                
                	// Each local only carries one item from its builder to the Add call right
                	// after it; none is read again, so the 61 variables hold no state beyond that
                	// hand-off.
                	System.Web.UI.WebControls.ListItem listItem;
                
                	System.Web.UI.WebControls.ListItem listItem2;
                
                	System.Web.UI.WebControls.ListItem listItem3;
                
                	System.Web.UI.WebControls.ListItem listItem4;
                
                	System.Web.UI.WebControls.ListItem listItem5;
                
                	System.Web.UI.WebControls.ListItem listItem6;
                
                	System.Web.UI.WebControls.ListItem listItem7;
                
                	System.Web.UI.WebControls.ListItem listItem8;
                
                	System.Web.UI.WebControls.ListItem listItem9;
                
                	System.Web.UI.WebControls.ListItem listItem10;
                
                	System.Web.UI.WebControls.ListItem listItem11;
                
                	System.Web.UI.WebControls.ListItem listItem12;
                
                	System.Web.UI.WebControls.ListItem listItem13;
                
                	System.Web.UI.WebControls.ListItem listItem14;
                
                	System.Web.UI.WebControls.ListItem listItem15;
                
                	System.Web.UI.WebControls.ListItem listItem16;
                
                	System.Web.UI.WebControls.ListItem listItem17;
                
                	System.Web.UI.WebControls.ListItem listItem18;
                
                	System.Web.UI.WebControls.ListItem listItem19;
                
                	System.Web.UI.WebControls.ListItem listItem20;
                
                	System.Web.UI.WebControls.ListItem listItem21;
                
                	System.Web.UI.WebControls.ListItem listItem22;
                
                	System.Web.UI.WebControls.ListItem listItem23;
                
                	System.Web.UI.WebControls.ListItem listItem24;
                
                	System.Web.UI.WebControls.ListItem listItem25;
                
                	System.Web.UI.WebControls.ListItem listItem26;
                
                	System.Web.UI.WebControls.ListItem listItem27;
                
                	System.Web.UI.WebControls.ListItem listItem28;
                
                	System.Web.UI.WebControls.ListItem listItem29;
                
                	System.Web.UI.WebControls.ListItem listItem30;
                
                	System.Web.UI.WebControls.ListItem listItem31;
                
                	System.Web.UI.WebControls.ListItem listItem32;
                
                	System.Web.UI.WebControls.ListItem listItem33;
                
                	System.Web.UI.WebControls.ListItem listItem34;
                
                	System.Web.UI.WebControls.ListItem listItem35;
                
                	System.Web.UI.WebControls.ListItem listItem36;
                
                	System.Web.UI.WebControls.ListItem listItem37;
                
                	System.Web.UI.WebControls.ListItem listItem38;
                
                	System.Web.UI.WebControls.ListItem listItem39;
                
                	System.Web.UI.WebControls.ListItem listItem40;
                
                	System.Web.UI.WebControls.ListItem listItem41;
                
                	System.Web.UI.WebControls.ListItem listItem42;
                
                	System.Web.UI.WebControls.ListItem listItem43;
                
                	System.Web.UI.WebControls.ListItem listItem44;
                
                	System.Web.UI.WebControls.ListItem listItem45;
                
                	System.Web.UI.WebControls.ListItem listItem46;
                
                	System.Web.UI.WebControls.ListItem listItem47;
                
                	System.Web.UI.WebControls.ListItem listItem48;
                
                	System.Web.UI.WebControls.ListItem listItem49;
                
                	System.Web.UI.WebControls.ListItem listItem50;
                
                	System.Web.UI.WebControls.ListItem listItem51;
                
                	System.Web.UI.WebControls.ListItem listItem52;
                
                	System.Web.UI.WebControls.ListItem listItem53;
                
                	System.Web.UI.WebControls.ListItem listItem54;
                
                	System.Web.UI.WebControls.ListItem listItem55;
                
                	System.Web.UI.WebControls.ListItem listItem56;
                
                	System.Web.UI.WebControls.ListItem listItem57;
                
                	System.Web.UI.WebControls.ListItem listItem58;
                
                	System.Web.UI.WebControls.ListItem listItem59;
                
                	System.Web.UI.WebControls.ListItem listItem60;
                
                	System.Web.UI.WebControls.ListItem listItem61;

                
                	// The entry from control281 lands at index 0. A DropDownList with items and no
                	// explicit selection reports index 0 as selected, so this entry is what the
                	// footer dropdown submits unless the user picks another.
                	listItem = this.__BuildControl__control281();
                
                	__ctrl.Add(listItem);
                
                	listItem2 = this.__BuildControl__control282();
                
                	__ctrl.Add(listItem2);
                
                	listItem3 = this.__BuildControl__control283();
                
                	__ctrl.Add(listItem3);
                
                	listItem4 = this.__BuildControl__control284();
                
                	__ctrl.Add(listItem4);
                
                	listItem5 = this.__BuildControl__control285();
                
                	__ctrl.Add(listItem5);
                
                	listItem6 = this.__BuildControl__control286();
                
                	__ctrl.Add(listItem6);
                
                	listItem7 = this.__BuildControl__control287();
                
                	__ctrl.Add(listItem7);
                
                	listItem8 = this.__BuildControl__control288();
                
                	__ctrl.Add(listItem8);
                
                	listItem9 = this.__BuildControl__control289();
                
                	__ctrl.Add(listItem9);
                
                	listItem10 = this.__BuildControl__control290();
                
                	__ctrl.Add(listItem10);
                
                	listItem11 = this.__BuildControl__control291();
                
                	__ctrl.Add(listItem11);
                
                	listItem12 = this.__BuildControl__control292();
                
                	__ctrl.Add(listItem12);
                
                	listItem13 = this.__BuildControl__control293();
                
                	__ctrl.Add(listItem13);
                
                	listItem14 = this.__BuildControl__control294();
                
                	__ctrl.Add(listItem14);
                
                	listItem15 = this.__BuildControl__control295();
                
                	__ctrl.Add(listItem15);
                
                	listItem16 = this.__BuildControl__control296();
                
                	__ctrl.Add(listItem16);
                
                	listItem17 = this.__BuildControl__control297();
                
                	__ctrl.Add(listItem17);
                
                	listItem18 = this.__BuildControl__control298();
                
                	__ctrl.Add(listItem18);
                
                	listItem19 = this.__BuildControl__control299();
                
                	__ctrl.Add(listItem19);
                
                	listItem20 = this.__BuildControl__control300();
                
                	__ctrl.Add(listItem20);
                
                	listItem21 = this.__BuildControl__control301();
                
                	__ctrl.Add(listItem21);
                
                	listItem22 = this.__BuildControl__control302();
                
                	__ctrl.Add(listItem22);
                
                	listItem23 = this.__BuildControl__control303();
                
                	__ctrl.Add(listItem23);
                
                	listItem24 = this.__BuildControl__control304();
                
                	__ctrl.Add(listItem24);
                
                	listItem25 = this.__BuildControl__control305();
                
                	__ctrl.Add(listItem25);
                
                	listItem26 = this.__BuildControl__control306();
                
                	__ctrl.Add(listItem26);
                
                	// From here on the entries come from control307 to control341, so listItem27
                	// through listItem61 carry the month counts 26 through 60: listItemN holds N −
                	// 1 months.
                	listItem27 = this.__BuildControl__control307();
                
                	__ctrl.Add(listItem27);
                
                	listItem28 = this.__BuildControl__control308();
                
                	__ctrl.Add(listItem28);
                
                	listItem29 = this.__BuildControl__control309();
                
                	__ctrl.Add(listItem29);
                
                	listItem30 = this.__BuildControl__control310();
                
                	__ctrl.Add(listItem30);
                
                	listItem31 = this.__BuildControl__control311();
                
                	__ctrl.Add(listItem31);
                
                	listItem32 = this.__BuildControl__control312();
                
                	__ctrl.Add(listItem32);
                
                	listItem33 = this.__BuildControl__control313();
                
                	__ctrl.Add(listItem33);
                
                	listItem34 = this.__BuildControl__control314();
                
                	__ctrl.Add(listItem34);
                
                	listItem35 = this.__BuildControl__control315();
                
                	__ctrl.Add(listItem35);
                
                	listItem36 = this.__BuildControl__control316();
                
                	__ctrl.Add(listItem36);
                
                	listItem37 = this.__BuildControl__control317();
                
                	__ctrl.Add(listItem37);
                
                	listItem38 = this.__BuildControl__control318();
                
                	__ctrl.Add(listItem38);
                
                	listItem39 = this.__BuildControl__control319();
                
                	__ctrl.Add(listItem39);
                
                	listItem40 = this.__BuildControl__control320();
                
                	__ctrl.Add(listItem40);
                
                	listItem41 = this.__BuildControl__control321();
                
                	__ctrl.Add(listItem41);
                
                	listItem42 = this.__BuildControl__control322();
                
                	__ctrl.Add(listItem42);
                
                	listItem43 = this.__BuildControl__control323();
                
                	__ctrl.Add(listItem43);
                
                	listItem44 = this.__BuildControl__control324();
                
                	__ctrl.Add(listItem44);
                
                	listItem45 = this.__BuildControl__control325();
                
                	__ctrl.Add(listItem45);
                
                	listItem46 = this.__BuildControl__control326();
                
                	__ctrl.Add(listItem46);
                
                	listItem47 = this.__BuildControl__control327();
                
                	__ctrl.Add(listItem47);
                
                	listItem48 = this.__BuildControl__control328();
                
                	__ctrl.Add(listItem48);
                
                	listItem49 = this.__BuildControl__control329();
                
                	__ctrl.Add(listItem49);
                
                	listItem50 = this.__BuildControl__control330();
                
                	__ctrl.Add(listItem50);
                
                	listItem51 = this.__BuildControl__control331();
                
                	__ctrl.Add(listItem51);
                
                	listItem52 = this.__BuildControl__control332();
                
                	__ctrl.Add(listItem52);
                
                	listItem53 = this.__BuildControl__control333();
                
                	__ctrl.Add(listItem53);
                
                	listItem54 = this.__BuildControl__control334();
                
                	__ctrl.Add(listItem54);
                
                	listItem55 = this.__BuildControl__control335();
                
                	__ctrl.Add(listItem55);
                
                	listItem56 = this.__BuildControl__control336();
                
                	__ctrl.Add(listItem56);
                
                	listItem57 = this.__BuildControl__control337();
                
                	__ctrl.Add(listItem57);
                
                	listItem58 = this.__BuildControl__control338();
                
                	__ctrl.Add(listItem58);
                
                	listItem59 = this.__BuildControl__control339();
                
                	__ctrl.Add(listItem59);
                
                	listItem60 = this.__BuildControl__control340();
                
                	__ctrl.Add(listItem60);
                
                	// The final Add makes the count 61; indexes run from 0 to 60, and this last
                	// entry is the 60-month choice.
                	listItem61 = this.__BuildControl__control341();
                
                	__ctrl.Add(listItem61);

                #line default
                #line hidden
            }
            
            /// <summary>
            /// Creates the ddlCycle dropdown that control278 places in the term column's footer. It
            /// applies the page skin, sets the ID and width, and then fills all 61 items before
            /// returning it to the caller.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.DropDownList __BuildControl__control279() {
                System.Web.UI.WebControls.DropDownList __ctrl;

                #line 234 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.DropDownList();
                
                #line default
                #line hidden
                
                #line 234 "Kit/Task.aspx"
                // Tying the control to this page gives it the template context it uses to resolve
                // paths and bindings.
                __ctrl.TemplateControl = this;
                
                #line default
                #line hidden
                
                #line 234 "Kit/Task.aspx"
                // The skin is applied before the explicit settings below, so ID-independent skin
                // values come first and the Width set next overrides any width the skin supplies.
                __ctrl.ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden
                
                #line 234 "Kit/Task.aspx"
                // The footer row is its own naming container, so code reading the footer can find
                // this dropdown by calling FindControl("ddlCycle") on that row. The same ID in
                // another template would not clash.
                __ctrl.ID = "ddlCycle";
                
                #line default
                #line hidden
                
                #line 234 "Kit/Task.aspx"
                // Sets the width to 99% of the enclosing cell rather than a fixed size, so the
                // dropdown grows and shrinks with the column. The header style of this column is
                // 8% wide.
                __ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
                
                #line default
                #line hidden
                
                #line 234 "Kit/Task.aspx"
                // The items are added before the control is returned, so its selectable values
                // exist as soon as it joins the footer. No DataBinding handler is attached here,
                // so binding the grid never changes which month is selected.
                this.__BuildControl__control280(__ctrl.Items);
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Instantiates the footer template of the term column: it writes a whitespace literal,
            /// the ddlCycle dropdown and a closing literal into the footer cell, in that order. The
            /// grid calls it each time it creates a footer, and each call builds a fresh dropdown
            /// with its own 61 items.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control278(System.Web.UI.Control __ctrl) {
                // AddParsedSubObject appends children in call order, so the literal, dropdown,
                // literal sequence below is the render order inside the cell.
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

                #line 233 "Kit/Task.aspx"
                // The literal only carries markup whitespace into the HTML output; removing it
                // changes layout spacing, not behaviour.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                
                #line default
                #line hidden
                
                #line 234 "Kit/Task.aspx"
                System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control279();

                #line default
                #line hidden
                
                #line 234 "Kit/Task.aspx"
                // The dropdown becomes a child of the footer cell here, which places it under the
                // footer row's naming container for FindControl.
                __parser.AddParsedSubObject(__ctrl1);
                
                #line default
                #line hidden
                
                #line 236 "Kit/Task.aspx"
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                
                #line default
                #line hidden
            }
            
            /// <summary>
            /// Centers the content of the term column's footer cell, and with it the ddlCycle
            /// dropdown.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control342(System.Web.UI.WebControls.TableItemStyle __ctrl) {

                #line 232 "Kit/Task.aspx"
                __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

                #line default
                #line hidden
            }
            
            /// <summary>
            /// Makes the term column's header 8% of the grid width; the end-date header gets the
            /// same 8% from control346.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control343(System.Web.UI.WebControls.TableItemStyle __ctrl) {

                #line 229 "Kit/Task.aspx"
                __ctrl.Width = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Percentage);

                #line default
                #line hidden
            }
            
            /// <summary>
            /// Centers the term column's data cells.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control344(System.Web.UI.WebControls.TableItemStyle __ctrl) {

                #line 230 "Kit/Task.aspx"
                __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

                #line default
                #line hidden
            }
            
            /// <summary>
            /// Builds the term column as a TemplateField: its item and edit templates come from
            /// control212 and control214 with extract methods, and its footer from control278. It
            /// also gets a header text, a sort key and three styles. The styles are configured by
            /// helper methods that change the column's own style objects in place.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.TemplateField __BuildControl__control211() {
                System.Web.UI.WebControls.TemplateField __ctrl;

                #line 221 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.TemplateField();
                
                #line default
                #line hidden
                
                #line 221 "Kit/Task.aspx"
                // CompiledBindableTemplateBuilder pairs the build method with an extract method;
                // when a row in this template is updated or deleted, the grid calls the extract
                // method to collect field values by name.
                __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control212), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control212));
                
                #line default
                #line hidden
                
                #line 232 "Kit/Task.aspx"
                // The edit template is used only for the row in edit mode; its extract method
                // supplies that row's new values on update.
                __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control214), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control214));
                
                #line default
                #line hidden
                
                #line 232 "Kit/Task.aspx"
                // The footer uses a plain CompiledTemplateBuilder with no extract method, so the
                // ddlCycle choice is never placed in update or insert dictionaries automatically.
                // Code must read it with FindControl on the footer row.
                __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control278));
                
                #line default
                #line hidden
                
                #line 232 "Kit/Task.aspx"
                // The header caption "期限" means term; it has no effect on binding or sorting.
                __ctrl.HeaderText = "期限";
                
                #line default
                #line hidden
                
                #line 232 "Kit/Task.aspx"
                // When sorting is enabled on the grid, clicking this header sorts by "Cycle",
                // which the data source must recognise as a sort key.
                __ctrl.SortExpression = "Cycle";
                
                #line default
                #line hidden
                
                #line 232 "Kit/Task.aspx"
                // FooterStyle already exists on the field, so control342 only changes its
                // alignment and leaves other footer style settings as they are.
                this.__BuildControl__control342(__ctrl.FooterStyle);
                
                #line default
                #line hidden
                
                #line 233 "Kit/Task.aspx"
                // Applies the 8% header width from control343.
                this.__BuildControl__control343(__ctrl.HeaderStyle);
                
                #line default
                #line hidden
                
                #line 233 "Kit/Task.aspx"
                // Applies the centered item alignment from control344.
                this.__BuildControl__control344(__ctrl.ItemStyle);
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control346(System.Web.UI.WebControls.TableItemStyle __ctrl) {

                #line 227 "Kit/Task.aspx"
                __ctrl.Width = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Percentage);

                #line default
                #line hidden
            }
            
            /// <summary>
            /// Builds the end-date column. It binds the EndDate field as a short date, marks it
            /// read-only, makes it sortable by "EndDate" and sets its header to 8% width.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.BoundField __BuildControl__control345() {
                System.Web.UI.WebControls.BoundField __ctrl;

                #line 225 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.BoundField();
                
                #line default
                #line hidden
                
                #line 225 "Kit/Task.aspx"
                // The column reads the EndDate member of each data item; a data source without
                // that member fails when the row binds.
                __ctrl.DataField = "EndDate";
                
                #line default
                #line hidden
                
                #line 225 "Kit/Task.aspx"
                // "{0:d}" is the .NET standard short-date format, so the shown text follows the
                // current culture's short date pattern and drops the time part.
                __ctrl.DataFormatString = "{0:d}";
                
                #line default
                #line hidden
                
                #line 225 "Kit/Task.aspx"
                // The header caption "终止日期" means end date.
                __ctrl.HeaderText = "终止日期";
                
                #line default
                #line hidden
                
                #line 225 "Kit/Task.aspx"
                // With ReadOnly set, the cell shows plain text even in edit mode, and the grid
                // leaves EndDate out of the new values it collects on update.
                __ctrl.ReadOnly = true;
                
                #line default
                #line hidden
                
                #line 225 "Kit/Task.aspx"
                // Sorting on this header passes "EndDate" as the sort expression.
                __ctrl.SortExpression = "EndDate";
                
                #line default
                #line hidden
                
                #line 226 "Kit/Task.aspx"
                // Applies the 8% header width from control346; data cells keep the grid's default
                // alignment.
                this.__BuildControl__control346(__ctrl.HeaderStyle);
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Creates the lblDays Label used by control348, the edit template of the days column.
            /// Even in edit mode Days is shown as a label, not an input, so its value cannot be
            /// changed there, yet the extract method still reports it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.Label __BuildControl__control349() {
                System.Web.UI.WebControls.Label __ctrl;

                #line 200 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.Label();
                
                #line default
                #line hidden
                
                #line 200 "Kit/Task.aspx"
                __ctrl.TemplateControl = this;
                
                #line default
                #line hidden
                
                #line 200 "Kit/Task.aspx"
                __ctrl.ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden
                
                #line 200 "Kit/Task.aspx"
                // The ID matters because __ExtractValues__control348 finds this label by the name
                // "lblDays" inside the row.
                __ctrl.ID = "lblDays";
                
                #line default
                #line hidden
                
                #line 200 "Kit/Task.aspx"
                // The text is filled only when DataBind runs on the label's row and raises
                // DataBinding; before that the label is empty.
                __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control349);
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Sets the edit-template label's text from the Days field of the data item currently
            /// being bound.
            /// </summary>
            public void __DataBinding__control349(object sender, System.EventArgs e) {
                // The sender is the label this handler was attached to in control349, so the cast
                // always matches.
                System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(sender));
                System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
                
                #line 200 "Kit/Task.aspx"
                // If there is no current data item, the text is left unchanged rather than set
                // from a missing row.
                if ((this.Page.GetDataItem() != null)) {
                    
                    #line default
                    #line hidden
                    
                    #line 200 "Kit/Task.aspx"
                    // Eval reads Days from the data item by name and converts it with the current
                    // culture, so 12 becomes "12". A null or DBNull Days becomes an empty string.
                    __ctrl.Text = System.Convert.ToString(this.Eval("Days"), System.Globalization.CultureInfo.CurrentCulture);
                    
                    #line default
                    #line hidden
                    
                    #line 200 "Kit/Task.aspx"
                }
                
                #line default
                #line hidden
            }
            
            /// <summary>
            /// Instantiates the edit template of the days column: whitespace literal, the lblDays
            /// label, closing literal, in render order.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control348(System.Web.UI.Control __ctrl) {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

                #line 199 "Kit/Task.aspx"
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                
                #line default
                #line hidden
                
                #line 200 "Kit/Task.aspx"
                // A new label comes from control349 on each call, so each row in edit mode gets
                // its own instance, with its DataBinding handler already attached.
                System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control349();

                #line default
                #line hidden
                
                #line 200 "Kit/Task.aspx"
                __parser.AddParsedSubObject(__ctrl1);
                
                #line default
                #line hidden
                
                #line 201 "Kit/Task.aspx"
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                
                #line default
                #line hidden
            }
            
            /// <summary>
            /// Reads the Days value back from an edit-mode row for two-way binding. It looks up
            /// lblDays in the row container and returns a dictionary with a single "Days" entry
            /// holding the label's text. If the label is not found, it returns an empty dictionary
            /// instead of failing.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control348(System.Web.UI.Control __container) {
                System.Collections.Specialized.IOrderedDictionary __values;
                System.Web.UI.WebControls.Label __ctrl;
                
                #line 200 "Kit/Task.aspx"
                // FindControl searches the container's naming scope. The cast is a reference cast,
                // so a control named lblDays that is not a Label would throw here.
                __ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblDays")));
                
                #line default
                #line hidden
                
                #line 200 "Kit/Task.aspx"
                // An OrderedDictionary keeps insertion order; the grid merges these entries into
                // the values it passes on update.
                __values = new System.Collections.Specialized.OrderedDictionary();

                #line default
                #line hidden
                
                #line 200 "Kit/Task.aspx"
                // Skipping the assignment when the label is missing means Days is absent from the
                // result, not present with a null value.
                if ((__ctrl != null)) {

                    #line default
                    #line hidden
                    
                    #line 200 "Kit/Task.aspx"
                    // The value is the label's text, for example "12", not a number; anything
                    // consuming Days must convert it. An empty label yields an empty string.
                    __values["Days"] = __ctrl.Text;
                    
                    #line default
                    #line hidden
                }
                return __values;
            }
            
            /// <summary>
            /// Creates the lblDays Label for control350, the item template of the days column. It
            /// shares its ID with the edit-template label, but each lives in its own row container,
            /// so the IDs do not clash.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.Label __BuildControl__control351() {
                System.Web.UI.WebControls.Label __ctrl;

                #line 208 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.Label();
                
                #line default
                #line hidden
                
                #line 208 "Kit/Task.aspx"
                __ctrl.TemplateControl = this;
                
                #line default
                #line hidden
                
                #line 208 "Kit/Task.aspx"
                __ctrl.ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden
                
                #line 208 "Kit/Task.aspx"
                __ctrl.ID = "lblDays";
                
                #line default
                #line hidden
                
                #line 208 "Kit/Task.aspx"
                // Wires __DataBinding__control351 so the text follows Days each time the row
                // binds.
                __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control351);
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Fills the item-template label from the Days field of the current data item, in the
            /// same way as the edit-template handler.
            /// </summary>
            public void __DataBinding__control351(object sender, System.EventArgs e) {
                System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(sender));
                System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
                
                #line 208 "Kit/Task.aspx"
                // When there is no current data item, the label keeps whatever text it already
                // had.
                if ((this.Page.GetDataItem() != null)) {
                    
                    #line default
                    #line hidden
                    
                    #line 208 "Kit/Task.aspx"
                    // Uses the current culture when turning Days into text, so how the number
                    // looks depends on the request's culture; null or DBNull gives an empty label.
                    __ctrl.Text = System.Convert.ToString(this.Eval("Days"), System.Globalization.CultureInfo.CurrentCulture);
                    
                    #line default
                    #line hidden
                    
                    #line 208 "Kit/Task.aspx"
                }
                
                #line default
                #line hidden
            }
            
            /// <summary>
            /// Instantiates the item template of the days column: whitespace, lblDays, whitespace,
            /// appended to the container in this order.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control350(System.Web.UI.Control __ctrl) {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

                #line 207 "Kit/Task.aspx"
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                
                #line default
                #line hidden
                
                #line 208 "Kit/Task.aspx"
                System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control351();

                #line default
                #line hidden
                
                #line 208 "Kit/Task.aspx"
                __parser.AddParsedSubObject(__ctrl1);
                
                #line default
                #line hidden
                
                #line 209 "Kit/Task.aspx"
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                
                #line default
                #line hidden
            }
            
            /// <summary>
            /// Extracts Days from a normal (non-edit) row so that delete and similar operations can
            /// pass the row's keys and values. It returns a one-entry dictionary keyed "Days", or
            /// an empty one when lblDays cannot be found.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control350(System.Web.UI.Control __container) {
                System.Collections.Specialized.IOrderedDictionary __values;
                System.Web.UI.WebControls.Label __ctrl;
                
                #line 208 "Kit/Task.aspx"
                __ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblDays")));
                
                #line default
                #line hidden
                
                #line 208 "Kit/Task.aspx"
                __values = new System.Collections.Specialized.OrderedDictionary();

                #line default
                #line hidden
                
                #line 208 "Kit/Task.aspx"
                if ((__ctrl != null)) {

                    #line default
                    #line hidden
                    
                    #line 208 "Kit/Task.aspx"
                    // The stored value is the displayed text, so a culture-formatted number
                    // round-trips as that same string.
                    __values["Days"] = __ctrl.Text;
                    
                    #line default
                    #line hidden
                }
                return __values;
            }
            
            /// <summary>
            /// Makes the days column's header 5% of the grid width, narrower than the 8% used for
            /// the term and end-date headers.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control352(System.Web.UI.WebControls.TableItemStyle __ctrl) {

                #line 197 "Kit/Task.aspx"
                __ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);

                #line default
                #line hidden
            }
            
            /// <summary>
            /// Centers the Days numbers in their data cells.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control353(System.Web.UI.WebControls.TableItemStyle __ctrl) {

                #line 198 "Kit/Task.aspx"
                __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

                #line default
                #line hidden
            }
            
            /// <summary>
            /// Builds the days column: it sets the edit and item templates that both show lblDays,
            /// the header "天数" (days), the sort key "Days", a 5% header and centered items.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.TemplateField __BuildControl__control347() {
                System.Web.UI.WebControls.TemplateField __ctrl;

                #line 195 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.TemplateField();
                
                #line default
                #line hidden
                
                #line 209 "Kit/Task.aspx"
                // The edit template builder is set before the item template; the order of these
                // two assignments has no effect, since the grid picks a template per row by its
                // mode.
                __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control348), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control348));
                
                #line default
                #line hidden
                
                #line 196 "Kit/Task.aspx"
                // The item template is bindable, so its extract method control350 also reports
                // Days for rows not in edit mode.
                __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control350), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control350));
                
                #line default
                #line hidden
                
                #line 195 "Kit/Task.aspx"
                __ctrl.HeaderText = "天数";
                
                #line default
                #line hidden
                
                #line 195 "Kit/Task.aspx"
                // Sorting by this header passes "Days" to the data source.
                __ctrl.SortExpression = "Days";
                
                #line default
                #line hidden
                
                #line 196 "Kit/Task.aspx"
                this.__BuildControl__control352(__ctrl.HeaderStyle);
                
                #line default
                #line hidden
                
                #line 197 "Kit/Task.aspx"
                this.__BuildControl__control353(__ctrl.ItemStyle);
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the first status entry, "未开始" (not started). Its Value and Text are the same
            /// string, so the stored OrderId must equal this Chinese text exactly for the entry to
            /// be selected.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control358() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 282 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 282 "Kit/Task.aspx"
                __ctrl.Value = "未开始";
                
                #line default
                #line hidden
                
                #line 282 "Kit/Task.aspx"
                __ctrl.Text = "未开始";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the second status entry, "进行中" (in progress), at index 1 of ddlOrderId.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control359() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 283 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 283 "Kit/Task.aspx"
                __ctrl.Value = "进行中";
                
                #line default
                #line hidden
                
                #line 283 "Kit/Task.aspx"
                __ctrl.Text = "进行中";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the third status entry, "等他人" (waiting on others), at index 2.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control360() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 284 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 284 "Kit/Task.aspx"
                __ctrl.Value = "等他人";
                
                #line default
                #line hidden
                
                #line 284 "Kit/Task.aspx"
                __ctrl.Text = "等他人";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the fourth status entry, "已推迟" (postponed), at index 3.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control361() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 285 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 285 "Kit/Task.aspx"
                __ctrl.Value = "已推迟";
                
                #line default
                #line hidden
                
                #line 285 "Kit/Task.aspx"
                __ctrl.Text = "已推迟";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the fifth status entry, "已放弃" (abandoned), at index 4.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control362() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 286 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 286 "Kit/Task.aspx"
                __ctrl.Value = "已放弃";
                
                #line default
                #line hidden
                
                #line 286 "Kit/Task.aspx"
                __ctrl.Text = "已放弃";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Builds the sixth and last status entry, "已完成" (completed), at index 5.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.ListItem __BuildControl__control363() {
                System.Web.UI.WebControls.ListItem __ctrl;

                #line 287 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.ListItem();
                
                #line default
                #line hidden
                
                #line 287 "Kit/Task.aspx"
                __ctrl.Value = "已完成";
                
                #line default
                #line hidden
                
                #line 287 "Kit/Task.aspx"
                __ctrl.Text = "已完成";
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Adds the six status entries to ddlOrderId in a fixed order, from not started to
            /// completed. The order sets their indexes 0 to 5. Like control280, it only appends, so
            /// it must run once per new dropdown.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control357(System.Web.UI.WebControls.ListItemCollection __ctrl) {

                #line 281 "Kit/Task.aspx"
                
                	System.Web.UI.WebControls.ListItem listItem;
                
                	System.Web.UI.WebControls.ListItem listItem2;
                
                	System.Web.UI.WebControls.ListItem listItem3;
                
                	System.Web.UI.WebControls.ListItem listItem4;
                
                	System.Web.UI.WebControls.ListItem listItem5;
                
                	System.Web.UI.WebControls.ListItem listItem6;
                
                	// "未开始" goes in first, at index 0; when no value is bound, the dropdown shows
                	// it and reports it as the selection.
                	listItem = this.__BuildControl__control358();
                
                	__ctrl.Add(listItem);
                
                	listItem2 = this.__BuildControl__control359();
                
                	__ctrl.Add(listItem2);
                
                	listItem3 = this.__BuildControl__control360();
                
                	__ctrl.Add(listItem3);
                
                	listItem4 = this.__BuildControl__control361();
                
                	__ctrl.Add(listItem4);
                
                	listItem5 = this.__BuildControl__control362();
                
                	__ctrl.Add(listItem5);
                
                	listItem6 = this.__BuildControl__control363();
                
                	__ctrl.Add(listItem6);

                #line default
                #line hidden
            }
            
            /// <summary>
            /// Creates the ddlOrderId status dropdown. It applies the skin, sets the ID, fills the
            /// six fixed items and only then attaches the DataBinding handler that picks the row's
            /// status.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private System.Web.UI.WebControls.DropDownList __BuildControl__control356() {
                System.Web.UI.WebControls.DropDownList __ctrl;

                #line 281 "Kit/Task.aspx"
                __ctrl = new System.Web.UI.WebControls.DropDownList();
                
                #line default
                #line hidden
                
                #line 281 "Kit/Task.aspx"
                __ctrl.TemplateControl = this;
                
                #line default
                #line hidden
                
                #line 281 "Kit/Task.aspx"
                __ctrl.ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden
                
                #line 281 "Kit/Task.aspx"
                // The extract method control355 relies on this ID to find the dropdown in the row.
                __ctrl.ID = "ddlOrderId";
                
                #line default
                #line hidden
                
                #line 281 "Kit/Task.aspx"
                // The items must exist before DataBinding fires, because setting SelectedValue in
                // the handler matches against them; the items are added here, long before any
                // bind.
                this.__BuildControl__control357(__ctrl.Items);
                
                #line default
                #line hidden
                
                #line 281 "Kit/Task.aspx"
                // The selection and tooltip are set only when the row is data-bound, not when the
                // control is created.
                __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control356);
                
                #line default
                #line hidden
                return __ctrl;
            }
            
            /// <summary>
            /// Selects the status that matches the row's OrderId and copies the row's Comment into
            /// the dropdown's tooltip.
            /// </summary>
            public void __DataBinding__control356(object sender, System.EventArgs e) {
                System.Web.UI.WebControls.DropDownList __ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
                System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
                
                #line 281 "Kit/Task.aspx"
                // With no current data item, both the selection and the tooltip keep their
                // previous values.
                if ((this.Page.GetDataItem() != null)) {
                    
                    #line default
                    #line hidden
                    
                    #line 281 "Kit/Task.aspx"
                    // The OrderId text must equal one item Value exactly. For example, "进行中"
                    // selects index 1. A null or DBNull OrderId converts to an empty string, which
                    // matches none of the six values.
                    __ctrl.SelectedValue = System.Convert.ToString(this.Eval("OrderId"), System.Globalization.CultureInfo.CurrentCulture);
                    
                    #line default
                    #line hidden
                    
                    #line 281 "Kit/Task.aspx"
                    // The tooltip shows Comment as hover text on the dropdown; a null or DBNull
                    // Comment becomes an empty tooltip.
                    __ctrl.ToolTip = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
                }
                
                #line default
                #line hidden
            }
            
            /// <summary>
            /// Instantiates the container holding the status dropdown: whitespace, ddlOrderId,
            /// whitespace, in render order.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            private void __BuildControl__control355(System.Web.UI.Control __ctrl) {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

                #line 280 "Kit/Task.aspx"
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                
                #line default
                #line hidden
                
                #line 281 "Kit/Task.aspx"
                // A new dropdown is built on each call, so each row has its own items, selection
                // and tooltip.
                System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control356();

                #line default
                #line hidden
                
                #line 281 "Kit/Task.aspx"
                __parser.AddParsedSubObject(__ctrl1);
                
                #line default
                #line hidden
                
                #line 289 "Kit/Task.aspx"
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                
                #line default
                #line hidden
            }
            
            /// <summary>
            /// Reads the chosen status back for two-way binding. It finds ddlOrderId in the
            /// container and returns a dictionary whose "OrderId" entry is the selected value. It
            /// returns an empty dictionary when the dropdown cannot be found.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control355(System.Web.UI.Control __container) {
                System.Collections.Specialized.IOrderedDictionary __values;
                System.Web.UI.WebControls.DropDownList __ctrl;
                
                #line 281 "Kit/Task.aspx"
                // The lookup is scoped to the row's naming container, so other rows' dropdowns
                // with the same ID are never returned.
                __ctrl = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddlOrderId")));
                
                #line default
                #line hidden
                
                #line 281 "Kit/Task.aspx"
                __values = new System.Collections.Specialized.OrderedDictionary();

                #line default
                #line hidden
                
                #line 281 "Kit/Task.aspx"
                if ((__ctrl != null)) {

                    #line default
                    #line hidden
                    
                    #line 281 "Kit/Task.aspx"
                    // A DropDownList with items always reports a selection, defaulting to index 0.
                    // So when the control is found, OrderId is always one of the six status
                    // strings, for example "未开始" if nothing else was chosen.
                    __values["OrderId"] = __ctrl.SelectedValue;
                    
                    #line default
                    #line hidden
                }
                return __values;
            }
        }
}

#pragma warning restore 1591
