/*
 * Builds the whole PostgreSQL schema for ApplicationDbContext in one step. Up creates the ASP.NET
 * Core Identity tables together with the application tables and then adds their indexes; Down
 * drops every one of those tables. Up creates the tables that nothing points at before the tables
 * whose foreign keys point at them, because a foreign key can only name a table that already
 * exists, and Down works in the reverse order. Column types follow the context's conventions: each
 * decimal becomes numeric(18,2) and each DateTime a timestamptz column. Foreign keys exist only on
 * the Identity claim, login, role and token tables and on ApiKeys, CompaniesUsers and
 * CompanyInvitations.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Jallevio.Infrastructure.Data.Migrations
{
    /// <inheritdoc />
    public partial class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // AspNetRoles references no other table, so it can come first; AspNetRoleClaims and
            // AspNetUserRoles, created later, point their RoleId foreign keys at it. Its Id is
            // free text with no generation strategy, so each insert has to supply the key value
            // itself.
            migrationBuilder.CreateTable(
                name: "AspNetRoles",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    Name = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    NormalizedName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the only constraint created with the table. Uniqueness of
                    // NormalizedName is added later by RoleNameIndex, once all tables exist.
                    table.PrimaryKey("PK_AspNetRoles", x => x.Id);
                });

            // AspNetUsers carries the standard Identity user columns plus ProfileName, a required
            // varchar(100). PostgreSQL rejects a longer value with an error rather than cutting it
            // short, so a 101-character name fails the insert or update. Seven later tables point
            // foreign keys at this table's Id: the four Identity claim, login, role and token
            // tables, ApiKeys, CompaniesUsers and CompanyInvitations.
            migrationBuilder.CreateTable(
                name: "AspNetUsers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    ProfileName = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: false),
                    UserName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    NormalizedUserName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    Email = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    NormalizedEmail = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "boolean", nullable: false),
                    PasswordHash = table.Column<string>(type: "text", nullable: true),
                    SecurityStamp = table.Column<string>(type: "text", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "text", nullable: true),
                    PhoneNumber = table.Column<string>(type: "text", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "boolean", nullable: false),
                    TwoFactorEnabled = table.Column<bool>(type: "boolean", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    LockoutEnabled = table.Column<bool>(type: "boolean", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // LockoutEnd above is a DateTimeOffset, not a DateTime, so the UTC converter
                    // from ApplicationDbContext's conventions does not apply to it. Every other
                    // timestamptz column in this migration maps a DateTime and does pass through
                    // that converter.
                    table.PrimaryKey("PK_AspNetUsers", x => x.Id);
                });

            // BillingData uses an integer identity key. GENERATED BY DEFAULT lets an insert supply
            // its own Id, and the database fills one in only when none is given. An explicitly
            // supplied Id does not advance the identity sequence, so a later generated value can
            // collide with it. ApplicationUserId is required text without a foreign key, so
            // deleting a user leaves that user's billing rows in place.
            migrationBuilder.CreateTable(
                name: "BillingData",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ApplicationUserId = table.Column<string>(type: "text", nullable: false),
                    FirstName = table.Column<string>(type: "text", nullable: true),
                    LastName = table.Column<string>(type: "text", nullable: true),
                    CompanyName = table.Column<string>(type: "text", nullable: true),
                    Address = table.Column<string>(type: "text", nullable: true),
                    City = table.Column<string>(type: "text", nullable: true),
                    Country = table.Column<string>(type: "text", nullable: true),
                    PostalCode = table.Column<string>(type: "text", nullable: true),
                    PhoneNumber = table.Column<string>(type: "text", nullable: true),
                    Email = table.Column<string>(type: "text", nullable: true),
                    VatIdNumber = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // Only the primary key is enforced. The schema itself places no limit on how
                    // many BillingData rows share one ApplicationUserId.
                    table.PrimaryKey("PK_BillingData", x => x.Id);
                });

            // Companies is created before ApiKeys, CompaniesUsers and CompanyInvitations, whose
            // CompanyId foreign keys cascade from it. Deleting a company row deletes that
            // company's API keys, membership rows and invitations in the same statement. The five
            // invoice tables also carry CompanyId but have no foreign key, so their rows remain
            // after the company row is gone.
            migrationBuilder.CreateTable(
                name: "Companies",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CompanyName = table.Column<string>(type: "text", nullable: false),
                    VatIdNumber = table.Column<string>(type: "text", nullable: false),
                    Address = table.Column<string>(type: "text", nullable: true),
                    City = table.Column<string>(type: "text", nullable: true),
                    PostalCode = table.Column<string>(type: "text", nullable: true),
                    PhoneNumber = table.Column<string>(type: "text", nullable: true),
                    Email = table.Column<string>(type: "text", nullable: true),
                    ToBeDeleted = table.Column<bool>(type: "boolean", nullable: false),
                    DeletedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    IncomingInvoicesLastImportAtUtc = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    IncomingInvoicesContinuationFromSubject2Utc = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    IncomingInvoicesContinuationFromSubject3Utc = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    IncomingInvoicesContinuationFromAuthorizedUtc = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    // CompanyName and VatIdNumber are the only required text columns, and
                    // VatIdNumber has no unique index, so two rows can hold the same value.
                    // Setting ToBeDeleted or DeletedAt changes only those columns; the cascades
                    // fire only when the row itself is deleted. The four IncomingInvoices…Utc
                    // columns are nullable and stay null until written.
                    table.PrimaryKey("PK_Companies", x => x.Id);
                });

            // This is the first of five invoice tables (DeletedIncoming, DeletedOutgoing, Held,
            // Incoming and Outgoing) that share the same block of columns, from CompanyId through
            // CompressedInvoiceXml. This one adds SubjectRole, LastErrorMessage, DeletedAtUtc and
            // DeletedBy. Its keys are bigint identities, which reach 9,223,372,036,854,775,807,
            // whereas the integer keys elsewhere stop at 2,147,483,647. Each table has its own
            // identity sequence, so the same Id value can occur here and in IncomingInvoices for
            // unrelated rows.
            migrationBuilder.CreateTable(
                name: "DeletedIncomingInvoices",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    SubjectRole = table.Column<string>(type: "text", nullable: false),
                    LastErrorMessage = table.Column<string>(type: "text", nullable: true),
                    DeletedAtUtc = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    DeletedBy = table.Column<string>(type: "text", nullable: false),
                    CompanyId = table.Column<int>(type: "integer", nullable: false),
                    InvoiceNumber = table.Column<string>(type: "text", nullable: false),
                    KsefReferenceNumber = table.Column<string>(type: "text", nullable: true),
                    IssueDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    SaleDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    ContractorName = table.Column<string>(type: "text", nullable: true),
                    ContractorVatId = table.Column<string>(type: "text", nullable: true),
                    NetAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    GrossAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    VatAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    Currency = table.Column<string>(type: "text", nullable: false),
                    Status = table.Column<string>(type: "text", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CompressedInvoiceXml = table.Column<byte[]>(type: "bytea", nullable: false)
                },
                constraints: table =>
                {
                    // NetAmount, GrossAmount and VatAmount are numeric(18,2) under the decimal
                    // convention. On write PostgreSQL rounds 12.345 to 12.35, and it rejects
                    // 10,000,000,000,000,000 (17 integer digits) with a numeric overflow error.
                    // The same limit applies to all five invoice tables.
                    table.PrimaryKey("PK_DeletedIncomingInvoices", x => x.Id);
                });

            // DeletedOutgoingInvoices has the shared invoice columns plus InvoiceReferenceNumber,
            // SessionReferenceNumber, LastErrorMessage and a nullable CompressedInvoiceUpo,
            // together with the same DeletedAtUtc and DeletedBy pair. Unlike the incoming-side
            // tables, it has no SubjectRole column.
            migrationBuilder.CreateTable(
                name: "DeletedOutgoingInvoices",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    InvoiceReferenceNumber = table.Column<string>(type: "text", nullable: true),
                    SessionReferenceNumber = table.Column<string>(type: "text", nullable: true),
                    LastErrorMessage = table.Column<string>(type: "text", nullable: true),
                    CompressedInvoiceUpo = table.Column<byte[]>(type: "bytea", nullable: true),
                    DeletedAtUtc = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    DeletedBy = table.Column<string>(type: "text", nullable: false),
                    CompanyId = table.Column<int>(type: "integer", nullable: false),
                    InvoiceNumber = table.Column<string>(type: "text", nullable: false),
                    KsefReferenceNumber = table.Column<string>(type: "text", nullable: true),
                    IssueDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    SaleDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    ContractorName = table.Column<string>(type: "text", nullable: true),
                    ContractorVatId = table.Column<string>(type: "text", nullable: true),
                    NetAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    GrossAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    VatAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    Currency = table.Column<string>(type: "text", nullable: false),
                    Status = table.Column<string>(type: "text", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CompressedInvoiceXml = table.Column<byte[]>(type: "bytea", nullable: false)
                },
                constraints: table =>
                {
                    // IssueDate and SaleDate are DateTime values that pass through the UTC
                    // converter. A date-only value at midnight with Unspecified kind is stored as
                    // midnight UTC and read back as midnight UTC, so the calendar day is kept. A
                    // Local-kind midnight in a UTC+2 zone would instead be stored as 22:00 on the
                    // previous day.
                    table.PrimaryKey("PK_DeletedOutgoingInvoices", x => x.Id);
                });

            // HeldInvoices has the shared invoice columns plus SubjectRole, HeldAtUtc,
            // HeldByUserName, a required HoldReason and an optional HoldNote; it has no
            // LastErrorMessage. HeldByUserName is plain text with no link to AspNetUsers, so it
            // keeps its stored value when a user is renamed or deleted.
            migrationBuilder.CreateTable(
                name: "HeldInvoices",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    SubjectRole = table.Column<string>(type: "text", nullable: false),
                    HeldAtUtc = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    HeldByUserName = table.Column<string>(type: "text", nullable: false),
                    HoldReason = table.Column<string>(type: "text", nullable: false),
                    HoldNote = table.Column<string>(type: "text", nullable: true),
                    CompanyId = table.Column<int>(type: "integer", nullable: false),
                    InvoiceNumber = table.Column<string>(type: "text", nullable: false),
                    KsefReferenceNumber = table.Column<string>(type: "text", nullable: true),
                    IssueDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    SaleDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    ContractorName = table.Column<string>(type: "text", nullable: true),
                    ContractorVatId = table.Column<string>(type: "text", nullable: true),
                    NetAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    GrossAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    VatAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    Currency = table.Column<string>(type: "text", nullable: false),
                    Status = table.Column<string>(type: "text", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CompressedInvoiceXml = table.Column<byte[]>(type: "bytea", nullable: false)
                },
                constraints: table =>
                {
                    // CompressedInvoiceXml is bytea NOT NULL in all five invoice tables. An insert
                    // with a null array fails, while an empty array is accepted. The column holds
                    // raw bytes, and the schema checks nothing about their content or format.
                    table.PrimaryKey("PK_HeldInvoices", x => x.Id);
                });

            // IncomingInvoices has the shared invoice columns plus SubjectRole and
            // LastErrorMessage. SubjectRole, Status and Currency are plain text with no check
            // constraint, so the database accepts any string in them. Only the code that writes
            // these columns keeps them within a set of values.
            migrationBuilder.CreateTable(
                name: "IncomingInvoices",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    SubjectRole = table.Column<string>(type: "text", nullable: false),
                    LastErrorMessage = table.Column<string>(type: "text", nullable: true),
                    CompanyId = table.Column<int>(type: "integer", nullable: false),
                    InvoiceNumber = table.Column<string>(type: "text", nullable: false),
                    KsefReferenceNumber = table.Column<string>(type: "text", nullable: true),
                    IssueDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    SaleDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    ContractorName = table.Column<string>(type: "text", nullable: true),
                    ContractorVatId = table.Column<string>(type: "text", nullable: true),
                    NetAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    GrossAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    VatAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    Currency = table.Column<string>(type: "text", nullable: false),
                    Status = table.Column<string>(type: "text", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CompressedInvoiceXml = table.Column<byte[]>(type: "bytea", nullable: false)
                },
                constraints: table =>
                {
                    // Besides the primary key there is no index or unique constraint on this
                    // table. The database therefore accepts several rows with the same
                    // InvoiceNumber or KsefReferenceNumber for one CompanyId.
                    table.PrimaryKey("PK_IncomingInvoices", x => x.Id);
                });

            // KsefCertificates has an integer identity key and a required ApplicationUserId
            // without a foreign key, so rows outlive a deleted user. IsDefault, IsDeleted and
            // EncryptionVersion are NOT NULL with no database default. EF Core sends the
            // property's value on every insert, which is false or 0 when the code never sets it.
            // Nothing in the schema limits a user to one row with IsDefault set.
            migrationBuilder.CreateTable(
                name: "KsefCertificates",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ApplicationUserId = table.Column<string>(type: "text", nullable: false),
                    CertificateName = table.Column<string>(type: "text", nullable: true),
                    CertificateType = table.Column<string>(type: "text", nullable: true),
                    CertificateStatus = table.Column<string>(type: "text", nullable: true),
                    CertificateSerialNumber = table.Column<string>(type: "text", nullable: true),
                    Description = table.Column<string>(type: "text", nullable: true),
                    EnrollmentReferenceNumber = table.Column<string>(type: "text", nullable: true),
                    EnrollmentRequestDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    EnrollmentStatusCode = table.Column<int>(type: "integer", nullable: true),
                    EnrollmentStatusDescription = table.Column<string>(type: "text", nullable: true),
                    EnrollmentStatusDetails = table.Column<string>(type: "text", nullable: true),
                    IssuedDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    ExpiryDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    RevokedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    IsDefault = table.Column<bool>(type: "boolean", nullable: false),
                    IsDeleted = table.Column<bool>(type: "boolean", nullable: false),
                    EncryptedCertificateBlob = table.Column<byte[]>(type: "bytea", nullable: true),
                    EncryptionVersion = table.Column<int>(type: "integer", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CreatedBy = table.Column<string>(type: "text", nullable: false),
                    ModifiedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    ModifiedBy = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // EncryptedCertificateBlob is nullable, so a row can exist without any
                    // certificate bytes. CreatedAt and CreatedBy are required, while ModifiedAt
                    // and ModifiedBy stay null until written. All six DateTime columns here pass
                    // through the UTC converter.
                    table.PrimaryKey("PK_KsefCertificates", x => x.Id);
                });

            // OutgoingInvoices has the shared invoice columns plus InvoiceReferenceNumber,
            // SessionReferenceNumber, LastErrorMessage and a nullable CompressedInvoiceUpo. This
            // is the same set as DeletedOutgoingInvoices without DeletedAtUtc and DeletedBy.
            migrationBuilder.CreateTable(
                name: "OutgoingInvoices",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    InvoiceReferenceNumber = table.Column<string>(type: "text", nullable: true),
                    SessionReferenceNumber = table.Column<string>(type: "text", nullable: true),
                    LastErrorMessage = table.Column<string>(type: "text", nullable: true),
                    CompressedInvoiceUpo = table.Column<byte[]>(type: "bytea", nullable: true),
                    CompanyId = table.Column<int>(type: "integer", nullable: false),
                    InvoiceNumber = table.Column<string>(type: "text", nullable: false),
                    KsefReferenceNumber = table.Column<string>(type: "text", nullable: true),
                    IssueDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    SaleDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    ContractorName = table.Column<string>(type: "text", nullable: true),
                    ContractorVatId = table.Column<string>(type: "text", nullable: true),
                    NetAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    GrossAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    VatAmount = table.Column<decimal>(type: "numeric(18,2)", precision: 18, scale: 2, nullable: false),
                    Currency = table.Column<string>(type: "text", nullable: false),
                    Status = table.Column<string>(type: "text", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CompressedInvoiceXml = table.Column<byte[]>(type: "bytea", nullable: false)
                },
                constraints: table =>
                {
                    // As with IncomingInvoices, the primary key is the only constraint and no
                    // index is created on this table later.
                    table.PrimaryKey("PK_OutgoingInvoices", x => x.Id);
                });

            // Preferences stores a required ApplicationUserId with nullable SelectedCulture and
            // LastUsedCompanyId. LastUsedCompanyId has no foreign key to Companies, so deleting a
            // company leaves the old id here. Code that reads it has to cope with an id that no
            // longer matches any company.
            migrationBuilder.CreateTable(
                name: "Preferences",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ApplicationUserId = table.Column<string>(type: "text", nullable: false),
                    SelectedCulture = table.Column<string>(type: "text", nullable: true),
                    LastUsedCompanyId = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    // Preferences is the last table without foreign keys. Every table created
                    // after it references AspNetRoles, AspNetUsers or Companies, and all three
                    // exist by this point.
                    table.PrimaryKey("PK_Preferences", x => x.Id);
                });

            // AspNetRoleClaims holds claim type and value pairs for a role, with an integer
            // identity key. It also has a RoleId foreign key.
            migrationBuilder.CreateTable(
                name: "AspNetRoleClaims",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    RoleId = table.Column<string>(type: "text", nullable: false),
                    ClaimType = table.Column<string>(type: "text", nullable: true),
                    ClaimValue = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AspNetRoleClaims", x => x.Id);
                    // With Cascade, deleting a role also deletes its claim rows in the same
                    // statement. The claims therefore never point at a missing role.
                    table.ForeignKey(
                        name: "FK_AspNetRoleClaims_AspNetRoles_RoleId",
                        column: x => x.RoleId,
                        principalTable: "AspNetRoles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // AspNetUserClaims is the per-user counterpart of AspNetRoleClaims, with the same
            // layout keyed to AspNetUsers.
            migrationBuilder.CreateTable(
                name: "AspNetUserClaims",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    UserId = table.Column<string>(type: "text", nullable: false),
                    ClaimType = table.Column<string>(type: "text", nullable: true),
                    ClaimValue = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AspNetUserClaims", x => x.Id);
                    // Deleting a user deletes that user's claim rows with it.
                    table.ForeignKey(
                        name: "FK_AspNetUserClaims_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // AspNetUserLogins links external sign-in accounts to users. UserId is not part of the
            // key, so one user can have several logins.
            migrationBuilder.CreateTable(
                name: "AspNetUserLogins",
                columns: table => new
                {
                    LoginProvider = table.Column<string>(type: "text", nullable: false),
                    ProviderKey = table.Column<string>(type: "text", nullable: false),
                    ProviderDisplayName = table.Column<string>(type: "text", nullable: true),
                    UserId = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key (LoginProvider, ProviderKey) lets each external account
                    // belong to at most one user. A second insert with the same pair fails even
                    // when it uses a different UserId.
                    table.PrimaryKey("PK_AspNetUserLogins", x => new { x.LoginProvider, x.ProviderKey });
                    table.ForeignKey(
                        name: "FK_AspNetUserLogins_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // AspNetUserRoles is the many-to-many link between users and roles and has no
            // surrogate Id.
            migrationBuilder.CreateTable(
                name: "AspNetUserRoles",
                columns: table => new
                {
                    UserId = table.Column<string>(type: "text", nullable: false),
                    RoleId = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key stops a user from holding the same role twice. Adding a
                    // role the user already has fails with a key violation.
                    table.PrimaryKey("PK_AspNetUserRoles", x => new { x.UserId, x.RoleId });
                    // Deleting a role removes every user's link to it.
                    table.ForeignKey(
                        name: "FK_AspNetUserRoles_AspNetRoles_RoleId",
                        column: x => x.RoleId,
                        principalTable: "AspNetRoles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a user removes all of that user's role links. Together with the
                    // role cascade, neither delete is blocked by link rows.
                    table.ForeignKey(
                        name: "FK_AspNetUserRoles_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // AspNetUserTokens stores named token values per user and provider.
            migrationBuilder.CreateTable(
                name: "AspNetUserTokens",
                columns: table => new
                {
                    UserId = table.Column<string>(type: "text", nullable: false),
                    LoginProvider = table.Column<string>(type: "text", nullable: false),
                    Name = table.Column<string>(type: "text", nullable: false),
                    Value = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The key covers all three of UserId, LoginProvider and Name, so each user can
                    // have at most one value per provider and name. Storing a token again has to
                    // update the existing row rather than insert a new one.
                    table.PrimaryKey("PK_AspNetUserTokens", x => new { x.UserId, x.LoginProvider, x.Name });
                    // The tokens go with the user when the user is deleted.
                    table.ForeignKey(
                        name: "FK_AspNetUserTokens_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ApiKeys stores a required EncryptedKey and a required KeyPrefix for each key, with
            // an optional Description. RevokedAt is nullable and stays null until set. CreatedAt
            // and RevokedAt pass through the UTC converter.
            migrationBuilder.CreateTable(
                name: "ApiKeys",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CompanyId = table.Column<int>(type: "integer", nullable: false),
                    GeneratedByUserId = table.Column<string>(type: "text", nullable: false),
                    EncryptedKey = table.Column<string>(type: "text", nullable: false),
                    KeyPrefix = table.Column<string>(type: "text", nullable: false),
                    Description = table.Column<string>(type: "text", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    RevokedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    // ApiKeys depends on two principals, so it can be created only after both
                    // AspNetUsers and Companies exist.
                    table.PrimaryKey("PK_ApiKeys", x => x.Id);
                    // Deleting the user in GeneratedByUserId deletes every key that user
                    // generated, for every company.
                    table.ForeignKey(
                        name: "FK_ApiKeys_AspNetUsers_GeneratedByUserId",
                        column: x => x.GeneratedByUserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a company deletes all of its keys, whoever generated them.
                    table.ForeignKey(
                        name: "FK_ApiKeys_Companies_CompanyId",
                        column: x => x.CompanyId,
                        principalTable: "Companies",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // CompaniesUsers joins users to companies with a required Role string. There is no
            // unique constraint on CompanyId and ApplicationUserId together, so the database does
            // not stop a second row for the same pair.
            migrationBuilder.CreateTable(
                name: "CompaniesUsers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CompanyId = table.Column<int>(type: "integer", nullable: false),
                    ApplicationUserId = table.Column<string>(type: "text", nullable: false),
                    Role = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // An integer identity key is used here rather than a composite key, unlike
                    // AspNetUserRoles.
                    table.PrimaryKey("PK_CompaniesUsers", x => x.Id);
                    // Deleting a user removes all of that user's company memberships.
                    table.ForeignKey(
                        name: "FK_CompaniesUsers_AspNetUsers_ApplicationUserId",
                        column: x => x.ApplicationUserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a company removes all of its membership rows.
                    table.ForeignKey(
                        name: "FK_CompaniesUsers_Companies_CompanyId",
                        column: x => x.CompanyId,
                        principalTable: "Companies",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // CompanyInvitations requires every column except the key, including Email, Role,
            // State, InvitationCode and InvitationPIN. ExpiresAt and CreatedAt pass through the
            // UTC converter, so comparing them with a DateTime in UTC needs no conversion.
            migrationBuilder.CreateTable(
                name: "CompanyInvitations",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CompanyId = table.Column<int>(type: "integer", nullable: false),
                    ApplicationUserId = table.Column<string>(type: "text", nullable: false),
                    Email = table.Column<string>(type: "text", nullable: false),
                    Role = table.Column<string>(type: "text", nullable: false),
                    State = table.Column<string>(type: "text", nullable: false),
                    InvitationCode = table.Column<string>(type: "text", nullable: false),
                    InvitationPIN = table.Column<string>(type: "text", nullable: false),
                    ExpiresAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false)
                },
                constraints: table =>
                {
                    // Only the primary key is declared here. The lookup index on InvitationCode is
                    // added after all tables exist.
                    table.PrimaryKey("PK_CompanyInvitations", x => x.Id);
                    // Deleting the user in ApplicationUserId deletes the invitations tied to that
                    // user.
                    table.ForeignKey(
                        name: "FK_CompanyInvitations_AspNetUsers_ApplicationUserId",
                        column: x => x.ApplicationUserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a company deletes its pending and past invitations alike, since no
                    // column is checked.
                    table.ForeignKey(
                        name: "FK_CompanyInvitations_Companies_CompanyId",
                        column: x => x.CompanyId,
                        principalTable: "Companies",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes are created only after every table exists. EF Core adds an index on each
            // foreign key column by convention, which accounts for the IX_ApiKeys_CompanyId and
            // IX_ApiKeys_GeneratedByUserId pair.
            migrationBuilder.CreateIndex(
                name: "IX_ApiKeys_CompanyId",
                table: "ApiKeys",
                column: "CompanyId");

            migrationBuilder.CreateIndex(
                name: "IX_ApiKeys_GeneratedByUserId",
                table: "ApiKeys",
                column: "GeneratedByUserId");

            // This index comes from OnModelCreating in ApplicationDbContext. It is not unique, so
            // two keys can share a prefix and a lookup by prefix can return more than one row.
            migrationBuilder.CreateIndex(
                name: "IX_ApiKeys_KeyPrefix",
                table: "ApiKeys",
                column: "KeyPrefix");

            // This is the convention index for the AspNetRoleClaims foreign key, which speeds up
            // the cascade and reading a role's claims.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetRoleClaims_RoleId",
                table: "AspNetRoleClaims",
                column: "RoleId");

            // RoleNameIndex is unique on NormalizedName. PostgreSQL treats nulls as distinct, so
            // several roles with a null NormalizedName do not conflict, but two roles with the
            // same non-null value do.
            migrationBuilder.CreateIndex(
                name: "RoleNameIndex",
                table: "AspNetRoles",
                column: "NormalizedName",
                unique: true);

            // This is the convention index on the AspNetUserClaims foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserClaims_UserId",
                table: "AspNetUserClaims",
                column: "UserId");

            // This is the convention index on UserId, used to find all logins of one user, since
            // UserId is not in that table's key.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserLogins_UserId",
                table: "AspNetUserLogins",
                column: "UserId");

            // RoleId is the second column of the AspNetUserRoles key, so it gets its own index for
            // lookups and cascades starting from the role side.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserRoles_RoleId",
                table: "AspNetUserRoles",
                column: "RoleId");

            // EmailIndex is not unique, so at the database level two accounts may share a
            // normalized email.
            migrationBuilder.CreateIndex(
                name: "EmailIndex",
                table: "AspNetUsers",
                column: "NormalizedEmail");

            // UserNameIndex is unique, so two users with the same normalized user name fail at the
            // database even if a check in code is skipped.
            migrationBuilder.CreateIndex(
                name: "UserNameIndex",
                table: "AspNetUsers",
                column: "NormalizedUserName",
                unique: true);

            // These are the two convention indexes on the CompaniesUsers foreign keys; neither is
            // unique.
            migrationBuilder.CreateIndex(
                name: "IX_CompaniesUsers_ApplicationUserId",
                table: "CompaniesUsers",
                column: "ApplicationUserId");

            migrationBuilder.CreateIndex(
                name: "IX_CompaniesUsers_CompanyId",
                table: "CompaniesUsers",
                column: "CompanyId");

            // These are the convention indexes on both CompanyInvitations foreign keys.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyInvitations_ApplicationUserId",
                table: "CompanyInvitations",
                column: "ApplicationUserId");

            migrationBuilder.CreateIndex(
                name: "IX_CompanyInvitations_CompanyId",
                table: "CompanyInvitations",
                column: "CompanyId");

            // This index comes from OnModelCreating. It is not unique, so the database accepts
            // duplicate invitation codes and a lookup by code can return several rows.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyInvitations_InvitationCode",
                table: "CompanyInvitations",
                column: "InvitationCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first drops the tables that hold foreign keys, because PostgreSQL refuses to
            // drop a table that another table's foreign key still references. Dropping a table
            // also drops its indexes and all of its rows, so Down has no separate index steps and
            // every stored row is lost.
            migrationBuilder.DropTable(
                name: "ApiKeys");

            migrationBuilder.DropTable(
                name: "AspNetRoleClaims");

            migrationBuilder.DropTable(
                name: "AspNetUserClaims");

            migrationBuilder.DropTable(
                name: "AspNetUserLogins");

            migrationBuilder.DropTable(
                name: "AspNetUserRoles");

            migrationBuilder.DropTable(
                name: "AspNetUserTokens");

            // BillingData and the tables that follow down to Preferences have no foreign keys in
            // either direction, so their order among themselves does not matter.
            migrationBuilder.DropTable(
                name: "BillingData");

            migrationBuilder.DropTable(
                name: "CompaniesUsers");

            migrationBuilder.DropTable(
                name: "CompanyInvitations");

            migrationBuilder.DropTable(
                name: "DeletedIncomingInvoices");

            migrationBuilder.DropTable(
                name: "DeletedOutgoingInvoices");

            migrationBuilder.DropTable(
                name: "HeldInvoices");

            migrationBuilder.DropTable(
                name: "IncomingInvoices");

            migrationBuilder.DropTable(
                name: "KsefCertificates");

            migrationBuilder.DropTable(
                name: "OutgoingInvoices");

            migrationBuilder.DropTable(
                name: "Preferences");

            // AspNetRoles can go only now, after AspNetRoleClaims and AspNetUserRoles are gone.
            migrationBuilder.DropTable(
                name: "AspNetRoles");

            // AspNetUsers comes after all seven tables that reference it have been dropped.
            migrationBuilder.DropTable(
                name: "AspNetUsers");

            // Companies is dropped last, after ApiKeys, CompaniesUsers and CompanyInvitations,
            // which reference it.
            migrationBuilder.DropTable(
                name: "Companies");
        }
    }
}
