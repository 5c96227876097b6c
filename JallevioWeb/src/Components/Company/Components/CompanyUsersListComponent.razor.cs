/*
 * Shows a company's members in a Syncfusion grid with an edit and a delete button on each row,
 * plus a delete confirmation dialog, a role-edit dialog and a status message above everything.
 * Each time parameters are set, it loads the signed-in account, asks the authorization service
 * whether that account may edit or delete members of the given company, and loads the role list
 * without the owner role. Row buttons call HandleEditUser or HandleDeleteUser, which check the row
 * and store it in SelectedUser before opening a dialog. The dialog buttons then call
 * SaveEditUserAsync or DeleteUserAsync, which call the backend actions and change the GridData
 * list in place. Message and Error carry each outcome to the status component on the next render.
 */
using Jallevio.Application.DTOs;
using Jallevio.Domain.Company;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Popups;
using Jallevio.Application.Actions.Company;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components.Authorization;
using Jallevio.Application.Actions.Account;
using Jallevio.Application.Abstractions;
using Jallevio.Web.Services;
using Infra.Abstractions.Exceptions;
using Infra.Identity.Components.Account.Shared;
using Jallevio.Web.Locales;

namespace Jallevio.Web.Components.Company.Components
{
    /// <summary>
    /// Makes the component render in interactive server mode through the nested attribute class, so
    /// button clicks and dialog callbacks run on the server and can change the component's fields.
    /// </summary>
    [CompanyUsersListComponent.InteractiveServerRenderModeAttribute]
    public class CompanyUsersListComponent : ComponentBase
    {
        /// <summary>
        /// Read only in OnParametersSetAsync, where it sets the two permission flags for the
        /// current Company.
        /// </summary>
        [Inject]
        public AuthorizationService AuthorizationService { get; set; } = default!;

        [Inject]
        public NavigationManager NavigationManager { get; set; } = default!;

        [Inject]
        public GetCompanyByIdAction GetCompanyById { get; set; } = default!;

        [Inject]
        public AuthenticationStateProvider AuthenticationStateProvider { get; set; } = default!;

        [Inject]
        public GetApplicationUserByClaimsPrincipalAction GetApplicationUserByClaimsPrincipal { get; set; } = default!;

        [Inject]
        public DeleteCompanyUserByCompanyIdApplicationUserIdAction DeleteCompanyUserByCompanyIdApplicationUserId { get; set; } = default!;

        [Inject]
        public UpdateCompanyUserRoleAction UpdateCompanyUserRole { get; set; } = default!;

        [Inject]
        public GetCompanyUserRolesAction GetCompanyUserRoles { get; set; } = default!;

        /// <summary>
        /// Only its OwnerRole value is read. That value removes the owner role from the dropdown
        /// and blocks editing and deleting owner rows.
        /// </summary>
        [Inject]
        public ICompanyUserRoleRepository CompanyUserRoleRepository { get; set; } = default!;

        [Inject]
        private IStringLocalizer<JallevioResource> localizer { get; set; } = default!;

        /// <summary>
        /// This list instance is bound to the grid and changed in place by delete and save through
        /// Remove and Role assignment. Any holder of the same reference sees those changes.
        /// </summary>
        [Parameter]
        public List<CompanyWithUser> GridData { get; set; } = null!;

        /// <summary>
        /// Passed as the resource to both authorization checks. While it is null the permission
        /// flags are not recomputed.
        /// </summary>
        [Parameter]
        public Domain.Company.Company Company { get; set; } = default!;

        /// <summary>
        /// Carries the row chosen by a row button into the dialog that acts on it. The edit
        /// dialog's content reads it on every render.
        /// </summary>
        private CompanyWithUser? SelectedUser { get; set; }

        /// <summary>
        /// Can hold null at run time when nobody is signed in, because GetApplicationUser returns
        /// null in that case. For that reason IsButtonDisabled and the handlers test it.
        /// </summary>
        private Infra.Domain.Account.ApplicationUser user = null!;
        /// <summary>
        /// Both flags start false, so every button is disabled until authorization grants a
        /// permission. They are reassigned only when Company and user are both non-null; otherwise
        /// they keep their previous values.
        /// </summary>
        private bool canEditUsers;
        private bool canDeleteUsers;

        /// <summary>
        /// Two-way bound to the delete confirmation dialog's Visible parameter.
        /// </summary>
        public bool Visibility { get; set; }
        /// <summary>
        /// Two-way bound to the role-edit dialog's Visible parameter.
        /// </summary>
        public bool EditDialogVisibility { get; set; }
        /// <summary>
        /// Passed with Error to StatusMessage on every render. The handlers set it for both
        /// successes and failures.
        /// </summary>
        public string? Message { get; set; }
        public bool Error { get; set; }
        /// <summary>
        /// Two-way bound to the role dropdown. It is cleared whenever the edit dialog is closed by
        /// save, cancel or an overlay click.
        /// </summary>
        private string? selectedRole;
        /// <summary>
        /// Roles the edit dialog can offer; it never contains the owner role.
        /// </summary>
        private List<string> availableRoles = new List<string>();

        /// <summary>
        /// Runs on first render and again each time the parent supplies parameters, so the user,
        /// permissions and roles are fetched again on every such pass. Example: if the roles action
        /// returns A, B and the owner role, availableRoles becomes A, B.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
            // The null-forgiving operator only silences the compiler; a null result from
            // GetApplicationUser is still stored here.
            user = (await GetApplicationUser())!;

            if (Company != null && user != null)
            {
                // The two checks run one after the other against the same Company.
                canEditUsers = await AuthorizationService.IsAuthorizedAsync(AuthorizationService.EditCompanyUsers, Company);
                canDeleteUsers = await AuthorizationService.IsAuthorizedAsync(AuthorizationService.DeleteCompanyUsers, Company);
            }
            var roles = await GetCompanyUserRoles.ExecuteAsync();
            // Removing the owner role here means the dropdown can never assign ownership.
            availableRoles = roles.Where(r => r != CompanyUserRoleRepository.OwnerRole).ToList();
        }

        /// <summary>
        /// Called at the start of the edit, delete and save handlers so an earlier outcome is not
        /// shown next to a new one.
        /// </summary>
        private void ResetError()
        {
            Error = false;
            Message = "";
        }

        /// <summary>
        /// Returns null when the principal, its identity or its authenticated flag is missing or
        /// false. Otherwise it resolves the account from the claims principal through the action.
        /// </summary>
        private async Task<Infra.Domain.Account.ApplicationUser?> GetApplicationUser()
        {
            var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
            var claims = authState.User;

            if (claims == null || claims.Identity == null || !claims.Identity.IsAuthenticated) return null;

            return await GetApplicationUserByClaimsPrincipal.ExecuteAsync(claims);
        }

        #region Dialogs

        /// <summary>
        /// Hides the delete dialog when the modal overlay is clicked. Unlike the No button, it
        /// leaves SelectedUser unchanged.
        /// </summary>
        private void OverlayClick(OverlayModalClickEventArgs args)
        {
            Visibility = false;
            return;
        }

        /// <summary>
        /// Clicking outside the edit dialog behaves like Cancel: it hides the dialog and clears
        /// both the selection and the role.
        /// </summary>
        private void EditDialogOverlayClick(OverlayModalClickEventArgs args)
        {
            EditDialogVisibility = false;
            SelectedUser = null;
            selectedRole = null;
            return;
        }

        /// <summary>
        /// Gives the same answers as the handlers' checks, so a button is disabled exactly when its
        /// handler would refuse the row. Example: a user allowed to edit but not delete, looking at
        /// another member's non-owner row, gets edit enabled and delete disabled. Their own row and
        /// any owner row get both buttons disabled.
        /// </summary>
        private bool IsButtonDisabled(CompanyWithUser companyWithUser, bool isDelete)
        {
            if (!canEditUsers && !isDelete)
                return true;

            if (!canDeleteUsers && isDelete)
                return true;

            if (user == null)
                return true;

            if (companyWithUser.ApplicationUserId == user.Id)
                return true;

            if (companyWithUser.Role == CompanyUserRoleRepository.OwnerRole)
                return true;

            return false;
        }

        private async Task DialogButtonYesClick()
        {
            // The dialog is hidden before the delete runs, so it closes even if the backend call
            // fails; the outcome appears in the status message.
            Visibility = false;
            await DeleteUserAsync();
        }

        /// <summary>
        /// Declining the confirmation closes the dialog and drops the row remembered by
        /// HandleDeleteUser.
        /// </summary>
        private void DialogButtonNoClick()
        {
            Visibility = false;
            SelectedUser = null!;
            return;
        }

        /// <summary>
        /// Checks permission first, then null input, then the current user's own row, then owner
        /// rows. Only a row that passes all four reaches the dialog. Copying the row's role into
        /// selectedRole makes the dropdown open on the member's current role.
        /// </summary>
        private async Task HandleEditUser(CompanyWithUser? companyUser)
        {
            ResetError();

            if (!canEditUsers)
            {
                Error = true;
                Message = localizer["Common_Unauthorized"];
                return;
            }

            if (companyUser == null || user == null) return;

            if (companyUser.ApplicationUserId == user.Id)
            {
                Error = true;
                Message = localizer["Company_CannotEditYourself"];
                return;
            }

            if (companyUser.Role == CompanyUserRoleRepository.OwnerRole)
            {
                Error = true;
                Message = localizer["Company_CannotEditYourself"];
                return;
            }

            // These assignments open the dialog; the role is changed only later, by
            // SaveEditUserAsync.
            SelectedUser = companyUser;
            selectedRole = companyUser.Role;
            EditDialogVisibility = true;
            return;
        }

        /// <summary>
        /// Checks run in this order: null row, permission, the current user's own row, owner role.
        /// Unlike the edit handler, a null row returns before the permission message can be set.
        /// </summary>
        private async Task HandleDeleteUser(CompanyWithUser? companyUser)
        {
            ResetError();
            if (companyUser == null)
                return;

            if (!canDeleteUsers)
            {
                Error = true;
                Message = localizer["Common_Unauthorized"];
                return;
            }

            // Stored before the remaining checks because the own-row and owner-row comparisons
            // read it.
            SelectedUser = companyUser;

            if (user != null && SelectedUser.ApplicationUserId == user.Id)
            {
                Error = true;
                Message = localizer["Company_CannotDeleteYourself"];
                return;
            }

            if (SelectedUser.Role == CompanyUserRoleRepository.OwnerRole)
            {
                Error = true;
                Message = localizer["Company_CannotDeleteYourself"];
                return;
            }

            // Only opens the confirmation. The actual removal happens when Yes calls
            // DeleteUserAsync with the SelectedUser stored here.
            Visibility = true;
            return;
        }

        /// <summary>
        /// Does not reset the status itself, because HandleDeleteUser already did when the dialog
        /// was opened. On success it removes the row locally, so the grid updates without fetching
        /// the list again.
        /// </summary>
        private async Task DeleteUserAsync()
        {
            try
            {
                if (SelectedUser == null) return;

                // Deletes by the company and account ids of the stored row, not by the Company
                // parameter.
                await DeleteCompanyUserByCompanyIdApplicationUserId.ExecuteAsync(SelectedUser.CompanyId, SelectedUser.ApplicationUserId);

                Message = localizer["Company_UserDeleted"];

                if (GridData != null)
                {
                    // Remove matches by Equals. SelectedUser is the object the row template passed
                    // in, so it matches the list entry for that row.
                    GridData.Remove(SelectedUser);
                }

                SelectedUser = null!;
                // Asks for a re-render so the grid and the status message reflect the removed row.
                StateHasChanged();
            }
            catch (InfraException ex)
            {
                Error = true;
                Message = $"{ex.ErrorCode}: {ex.Message}";
            }
            catch (Exception)
            {
                Error = true;
                Message = $"CP99: {localizer["Error_CP99"].Value}";
            }

            return;
        }

        /// <summary>
        /// A missing selection or a blank role returns quietly and leaves the dialog open. After a
        /// successful backend update, the matching grid row gets the new role and the dialog
        /// closes; on failure the dialog stays open with the error shown.
        /// </summary>
        private async Task SaveEditUserAsync()
        {
            ResetError();
            if (SelectedUser == null || string.IsNullOrWhiteSpace(selectedRole))
                return;

            try
            {
                await UpdateCompanyUserRole.ExecuteAsync(SelectedUser.CompanyId, SelectedUser.ApplicationUserId, selectedRole);

                if (GridData != null)
                {
                    // The row is found by CompanyUserId rather than by reference. Example: a
                    // member changed from role A to B has Role set to B on that entry, and the
                    // role column then shows B's localized name.
                    var row = GridData.FirstOrDefault(u => u.CompanyUserId == SelectedUser.CompanyUserId);
                    if (row != null)
                    {
                        row.Role = selectedRole;
                    }
                }

                Message = localizer["Company_UserEdited"];

                EditDialogVisibility = false;
                SelectedUser = null!;
                selectedRole = null;
                // Re-renders so the updated role cell, the status message and the closed dialog
                // all appear together.
                StateHasChanged();
            }
            catch (InfraException ex)
            {
                Error = true;
                Message = $"{ex.ErrorCode}: {ex.Message}";
            }
            catch (Exception)
            {
                Error = true;
                Message = $"CP99: {localizer["Error_CP99"].Value}";
            }

            return;
        }

        /// <summary>
        /// Closes the edit dialog and clears the selection and role without calling the backend, so
        /// the grid keeps its old values.
        /// </summary>
        private void CancelEditUser()
        {
            EditDialogVisibility = false;
            SelectedUser = null!;
            selectedRole = null;
            return;
        }

        #endregion

        /// <summary>
        /// A hand-written render tree. Each sequence number is a fixed literal tied to one position
        /// in the code, and the renderer diffs by these numbers, so added output needs numbers not
        /// used elsewhere in this method. The layout is the status message, then a row and column
        /// div holding the grid and both dialogs.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StatusMessage>(0);
            builder.AddComponentParameter(1, "Message", Message);
            builder.AddComponentParameter(2, "Error", Error);
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\r\n");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "row");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "col-md-12");

            builder.OpenComponent<SfGrid<CompanyWithUser>>(8);
            // The grid reads GridData directly; local edits to that list appear after the next
            // render.
            builder.AddComponentParameter(9, "DataSource", GridData);
            builder.AddComponentParameter(10, "ID", "GridUsers");
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(gridBuilder =>
            {
                gridBuilder.OpenComponent<GridColumns>(12);
                gridBuilder.AddAttribute(13, "ChildContent", (RenderFragment)(columnsBuilder =>
                {
                    columnsBuilder.OpenComponent<GridColumn>(14);
                    columnsBuilder.AddComponentParameter(15, "Field", "ProfileName");
                    columnsBuilder.AddComponentParameter(16, "HeaderText", (string)localizer["Company_UserName"]);
                    columnsBuilder.AddComponentParameter(17, "Width", "200");
                    columnsBuilder.CloseComponent();
                    columnsBuilder.AddMarkupContent(18, "\r\n");

                    columnsBuilder.OpenComponent<GridColumn>(19);
                    columnsBuilder.AddComponentParameter(20, "Field", "UserEmail");
                    columnsBuilder.AddComponentParameter(21, "HeaderText", (string)localizer["Company_Email"]);
                    columnsBuilder.AddComponentParameter(22, "Width", "150");
                    columnsBuilder.CloseComponent();
                    columnsBuilder.AddMarkupContent(23, "\r\n");

                    columnsBuilder.OpenComponent<GridColumn>(24);
                    columnsBuilder.AddComponentParameter(25, "Field", "Role");
                    columnsBuilder.AddComponentParameter(26, "HeaderTextAlign", TextAlign.Justify);
                    columnsBuilder.AddComponentParameter(27, "HeaderText", (string)localizer["Company_Role"]);
                    columnsBuilder.AddComponentParameter(28, "TextAlign", TextAlign.Justify);
                    columnsBuilder.AddComponentParameter(29, "Width", "150");
                    // The role column shows the localized name of the row's role. If the template
                    // context is not a CompanyWithUser, it shows the no-role text.
                    columnsBuilder.AddAttribute(30, "Template", (RenderFragment<object>)(context => roleBuilder =>
                    {
                        if (context is CompanyWithUser companyWithUser)
                        {
                            roleBuilder.OpenElement(31, "span");
                            // The stored role string is used as the localization key. The standard
                            // localizers return the key itself when no entry exists.
                            roleBuilder.AddContent(32, (string)localizer[companyWithUser.Role]);
                            roleBuilder.CloseElement();
                            return;
                        }

                        roleBuilder.OpenElement(33, "span");
                        roleBuilder.AddContent(34, (string)localizer["Company_NoRole"]);
                        roleBuilder.CloseElement();
                    }));
                    columnsBuilder.CloseComponent();
                    columnsBuilder.AddMarkupContent(35, "\r\n");

                    columnsBuilder.OpenComponent<GridColumn>(36);
                    columnsBuilder.AddComponentParameter(37, "HeaderText", (string)localizer["Company_Actions"]);
                    columnsBuilder.AddComponentParameter(38, "Width", "300px");
                    // Disabled states are recomputed for each row on every render, so a change to
                    // the permission flags or the user is reflected on the next render.
                    columnsBuilder.AddAttribute(39, "Template", (RenderFragment<object>)(context => actionsBuilder =>
                    {
                        if (context is not CompanyWithUser companyUser)
                            return;

                        bool editDisabled = IsButtonDisabled(companyUser, false);
                        bool deleteDisabled = IsButtonDisabled(companyUser, true);

                        actionsBuilder.OpenElement(40, "div");
                        actionsBuilder.OpenComponent<SfButton>(41);
                        actionsBuilder.AddComponentParameter(42, "IconCss", "e-icons e-edit");
                        // Each lambda captures this row's object. Creating the callback with this
                        // component as receiver makes the component re-render after the handler
                        // finishes, which shows a new Message or an opened dialog.
                        actionsBuilder.AddComponentParameter(43, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleEditUser(companyUser)));
                        actionsBuilder.AddComponentParameter(44, "Disabled", editDisabled);
                        actionsBuilder.AddComponentParameter(45, "Content", (string)localizer["Common_Edit"]);
                        actionsBuilder.CloseComponent();
                        actionsBuilder.AddMarkupContent(46, "\r\n");
                        actionsBuilder.OpenComponent<SfButton>(47);
                        actionsBuilder.AddComponentParameter(48, "IconCss", "e-icons e-delete");
                        actionsBuilder.AddComponentParameter(49, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleDeleteUser(companyUser)));
                        actionsBuilder.AddComponentParameter(50, "Disabled", deleteDisabled);
                        actionsBuilder.AddComponentParameter(51, "Content", (string)localizer["Common_Delete"]);
                        actionsBuilder.CloseComponent();
                        actionsBuilder.CloseElement();
                    }));
                    columnsBuilder.CloseComponent();
                }));
                gridBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(52, "\r\n");

            builder.OpenComponent<SfDialog>(53);
            builder.AddComponentParameter(54, "Width", "335px");
            builder.AddComponentParameter(55, "IsModal", true);
            builder.AddComponentParameter(56, "Visible", Visibility);
            // Keeps Visibility in step when the dialog closes itself, so the next render does not
            // reopen it.
            builder.AddComponentParameter(57, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { Visibility = value; }));
            builder.AddAttribute(58, "ChildContent", (RenderFragment)(dialogBuilder =>
            {
                dialogBuilder.OpenComponent<DialogTemplates>(59);
                dialogBuilder.AddAttribute(60, "Header", (RenderFragment)(headerBuilder =>
                {
                    headerBuilder.AddContent(61, (string)localizer["Company_DeleteUser"]);
                }));
                dialogBuilder.AddAttribute(62, "Content", (RenderFragment)(contentBuilder =>
                {
                    contentBuilder.OpenElement(63, "p");
                    contentBuilder.AddContent(64, (string)localizer["Company_DeleteUserWarning"]);
                    contentBuilder.CloseElement();
                }));
                dialogBuilder.CloseComponent();
                dialogBuilder.AddMarkupContent(65, "\r\n");

                dialogBuilder.OpenComponent<DialogButtons>(66);
                dialogBuilder.AddAttribute(67, "ChildContent", (RenderFragment)(buttonsBuilder =>
                {
                    buttonsBuilder.OpenComponent<DialogButton>(68);
                    buttonsBuilder.AddComponentParameter(69, "CssClass", "e-danger e-outline");
                    buttonsBuilder.AddComponentParameter(70, "Content", (string)localizer["Common_Yes"]);
                    buttonsBuilder.AddComponentParameter(71, "IsPrimary", false);
                    // Yes hides the dialog and runs the delete for SelectedUser; No only closes
                    // and clears.
                    buttonsBuilder.AddComponentParameter(72, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, DialogButtonYesClick));
                    buttonsBuilder.CloseComponent();
                    buttonsBuilder.AddMarkupContent(73, "\r\n");
                    buttonsBuilder.OpenComponent<DialogButton>(74);
                    buttonsBuilder.AddComponentParameter(75, "Content", (string)localizer["Common_No"]);
                    buttonsBuilder.AddComponentParameter(76, "IsPrimary", true);
                    buttonsBuilder.AddComponentParameter(77, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, DialogButtonNoClick));
                    buttonsBuilder.CloseComponent();
                }));
                dialogBuilder.CloseComponent();
                dialogBuilder.AddMarkupContent(78, "\r\n");

                dialogBuilder.OpenComponent<DialogEvents>(79);
                // Clicking the modal overlay closes this dialog through OverlayClick.
                dialogBuilder.AddComponentParameter(80, "OnOverlayModalClick", EventCallback.Factory.Create<OverlayModalClickEventArgs>(this, OverlayClick));
                dialogBuilder.CloseComponent();
                dialogBuilder.AddMarkupContent(81, "\r\n");

                dialogBuilder.OpenComponent<DialogAnimationSettings>(82);
                dialogBuilder.AddComponentParameter(83, "Effect", DialogEffect.Fade);
                dialogBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(84, "\r\n");

            builder.OpenComponent<SfDialog>(85);
            builder.AddComponentParameter(86, "Width", "400px");
            builder.AddComponentParameter(87, "IsModal", true);
            builder.AddComponentParameter(88, "Visible", EditDialogVisibility);
            // Same two-way visibility binding as the delete dialog, here for EditDialogVisibility.
            builder.AddComponentParameter(89, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { EditDialogVisibility = value; }));
            builder.AddAttribute(90, "ChildContent", (RenderFragment)(dialogBuilder =>
            {
                dialogBuilder.OpenComponent<DialogTemplates>(91);
                dialogBuilder.AddAttribute(92, "Header", (RenderFragment)(headerBuilder =>
                {
                    headerBuilder.AddContent(93, (string)localizer["Company_UpdateCompanyUsers"]);
                }));
                dialogBuilder.AddAttribute(94, "Content", (RenderFragment)(contentBuilder =>
                {
                    // Renders nothing when there is no selection, for example just after cancel or
                    // save have cleared it.
                    if (SelectedUser == null)
                        return;

                    contentBuilder.OpenElement(95, "div");
                    contentBuilder.AddAttribute(96, "class", "mb-3");
                    contentBuilder.OpenElement(97, "label");
                    contentBuilder.AddAttribute(98, "class", "form-label");
                    contentBuilder.AddContent(99, (string)localizer["Company_UserName"]);
                    contentBuilder.CloseElement();
                    contentBuilder.AddMarkupContent(100, "\r\n");
                    contentBuilder.OpenElement(101, "p");
                    contentBuilder.AddContent(102, SelectedUser.ProfileName);
                    contentBuilder.CloseElement();
                    contentBuilder.CloseElement();
                    contentBuilder.AddMarkupContent(103, "\r\n");

                    contentBuilder.OpenElement(104, "div");
                    contentBuilder.AddAttribute(105, "class", "mb-3");
                    contentBuilder.OpenElement(106, "label");
                    contentBuilder.AddAttribute(107, "class", "form-label");
                    contentBuilder.AddContent(108, (string)localizer["Company_Email"]);
                    contentBuilder.CloseElement();
                    contentBuilder.AddMarkupContent(109, "\r\n");
                    contentBuilder.OpenElement(110, "p");
                    contentBuilder.AddContent(111, SelectedUser.UserEmail);
                    contentBuilder.CloseElement();
                    contentBuilder.CloseElement();
                    contentBuilder.AddMarkupContent(112, "\r\n");

                    contentBuilder.OpenElement(113, "div");
                    contentBuilder.AddAttribute(114, "class", "mb-3");
                    contentBuilder.OpenElement(115, "label");
                    contentBuilder.AddAttribute(116, "for", "role-select");
                    contentBuilder.AddAttribute(117, "class", "form-label");
                    contentBuilder.AddContent(118, (string)localizer["Company_Role"]);
                    contentBuilder.CloseElement();
                    contentBuilder.AddMarkupContent(119, "\r\n");
                    // Value, ValueChanged and ValueExpression together form the two-way binding
                    // for selectedRole. ValueExpression tells the component which field it is
                    // bound to.
                    contentBuilder.OpenComponent<SfDropDownList<string, string>>(120);
                    contentBuilder.AddComponentParameter(121, "DataSource", availableRoles);
                    contentBuilder.AddComponentParameter(122, "ID", "role-select");
                    contentBuilder.AddComponentParameter(123, "Value", selectedRole);
                    contentBuilder.AddComponentParameter(124, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { selectedRole = value; }));
                    contentBuilder.AddComponentParameter(125, "ValueExpression", (Expression<Func<string?>>)(() => selectedRole));
                    contentBuilder.AddAttribute(126, "ChildContent", (RenderFragment)(dropDownBuilder =>
                    {
                        dropDownBuilder.OpenComponent<DropDownListTemplates<string>>(127);
                        // Both the list items and the selected value show the localized name of
                        // each role key, matching the grid's role column.
                        dropDownBuilder.AddAttribute(128, "ItemTemplate", (RenderFragment<string>)(role => itemBuilder =>
                        {
                            itemBuilder.OpenElement(129, "span");
                            itemBuilder.AddContent(130, (string)localizer[role]);
                            itemBuilder.CloseElement();
                        }));
                        dropDownBuilder.AddAttribute(131, "ValueTemplate", (RenderFragment<string>)(role => valueBuilder =>
                        {
                            valueBuilder.OpenElement(132, "span");
                            valueBuilder.AddContent(133, (string)localizer[role]);
                            valueBuilder.CloseElement();
                        }));
                        dropDownBuilder.CloseComponent();
                    }));
                    contentBuilder.CloseComponent();
                    contentBuilder.CloseElement();
                }));
                dialogBuilder.CloseComponent();
                dialogBuilder.AddMarkupContent(134, "\r\n");

                dialogBuilder.OpenComponent<DialogButtons>(135);
                dialogBuilder.AddAttribute(136, "ChildContent", (RenderFragment)(buttonsBuilder =>
                {
                    buttonsBuilder.OpenComponent<DialogButton>(137);
                    buttonsBuilder.AddComponentParameter(138, "Content", (string)localizer["Common_SaveChanges"]);
                    buttonsBuilder.AddComponentParameter(139, "IsPrimary", true);
                    // Save sends the dropdown's current choice for the stored row through
                    // SaveEditUserAsync.
                    buttonsBuilder.AddComponentParameter(140, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveEditUserAsync));
                    buttonsBuilder.CloseComponent();
                    buttonsBuilder.AddMarkupContent(141, "\r\n");
                    buttonsBuilder.OpenComponent<DialogButton>(142);
                    buttonsBuilder.AddComponentParameter(143, "Content", (string)localizer["Common_Cancel"]);
                    buttonsBuilder.AddComponentParameter(144, "IsPrimary", false);
                    buttonsBuilder.AddComponentParameter(145, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelEditUser));
                    buttonsBuilder.CloseComponent();
                }));
                dialogBuilder.CloseComponent();
                dialogBuilder.AddMarkupContent(146, "\r\n");

                dialogBuilder.OpenComponent<DialogEvents>(147);
                // Clicking outside this dialog clears the selection through
                // EditDialogOverlayClick.
                dialogBuilder.AddComponentParameter(148, "OnOverlayModalClick", EventCallback.Factory.Create<OverlayModalClickEventArgs>(this, EditDialogOverlayClick));
                dialogBuilder.CloseComponent();
                dialogBuilder.AddMarkupContent(149, "\r\n");

                dialogBuilder.OpenComponent<DialogAnimationSettings>(150);
                dialogBuilder.AddComponentParameter(151, "Effect", DialogEffect.Fade);
                dialogBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // These close the column div and then the row div opened after the status message.
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Supplies the interactive server render mode used by the attribute on the component
        /// class.
        /// </summary>
        private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
        }
    }
}
