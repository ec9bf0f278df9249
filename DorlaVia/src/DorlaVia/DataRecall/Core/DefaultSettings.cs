/*
 * Fills a caller-supplied CategoryCollection with 42 built-in record templates. Each template is a
 * Category whose Name and Description hold the same label, and whose Fields list the entries a
 * record of that kind holds, each tagged with a FieldTypeEnum value. All the work is in the static
 * FillCategories, and the class keeps no state between calls. Each template is fully built in one
 * reused local before it goes to categories.Add. That local is then pointed at a new Category, so
 * building the next template never touches one already added.
 */
using System;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Has no fields, so there is nothing to share between calls. Its only behavior is the static
	/// FillCategories, which callers can use without creating an instance.
	/// </summary>
	public class DefaultSettings
	{
		/// <summary>
		/// Does nothing, since there is no state to set up. FillCategories does not need an
		/// instance to exist first.
		/// </summary>
		public DefaultSettings()
		{
		}

		/// <summary>
		/// Builds 42 new Category objects one after another and passes each to categories.Add,
		/// returning nothing. Each one gets its Name, then its Description, then its Fields in the
		/// order written, and only then is added. The method never reads from categories and never
		/// checks for entries already there, so whether a second call leaves duplicate names
		/// depends on CategoryCollection.Add. Nothing checks categories for null before the first
		/// Add, which runs only after the first template is built.
		/// </summary>
		public static void FillCategories(CategoryCollection categories)
		{
			// This one local serves every template below. Each block must start by assigning a
			// fresh Category to it. Setting Name or adding Fields without that step would change a
			// category that has already been handed to the collection.
			Category ptrCategory = new Category();
			//build default category list
			ptrCategory.Name = "Access Codes";
			// Every template in this method sets Description to exactly the same string as Name.
			// Renaming a category means changing both lines to keep that pattern.
			ptrCategory.Description = "Access Codes";
			// Each Field takes its display name from the first argument and its kind from the
			// FieldTypeEnum value. The kind is set here for each field and is not worked out from
			// the name. Access Codes ends up with three Plaintext fields: Name, Description and
			// Code.
			ptrCategory.Fields.Add(new Field("Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Code", FieldTypeEnum.Plaintext));
			// Hands over the finished template. Until the next line runs, ptrCategory still refers
			// to this same object.
			categories.Add(ptrCategory);
			// Each later block repeats this step: new Category, Name, Description, Fields, then
			// Add. Account Numbers gets its own three Plaintext fields.
			ptrCategory = new Category();
			ptrCategory.Name = "Account Numbers";
			ptrCategory.Description = "Account Numbers";
			ptrCategory.Fields.Add(new Field("Account Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Account Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Account Number", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Auto Loans has twelve fields. Eleven are Plaintext, and Payoff Date, the last one
			// added, is the only Date.
			ptrCategory.Name = "Auto Loans";
			ptrCategory.Description = "Auto Loans";
			ptrCategory.Fields.Add(new Field("Loan Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Loan Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Loan Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Loan Provider", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Provider Address", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Provider City", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Provider State", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Provider Zip Coder", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Provider Phone Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Original Loan Amount", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Monthly Payment", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Payoff Date", FieldTypeEnum.Date));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Dental Insurance and Vision Insurance use the same five Plaintext field names in the
			// same order. Health Insurance repeats them with RX Code placed after Plan, for six in
			// all.
			ptrCategory.Name = "Dental Insurance";
			ptrCategory.Description = "Dental Insurance";
			ptrCategory.Fields.Add(new Field("Policy Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Group", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Plan", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Phone Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Company", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Life Insurance has thirteen fields. Premiums Payable Date is its only Date field,
			// and the other twelve are Plaintext.
			ptrCategory.Name = "Life Insurance";
			ptrCategory.Description = "Life Insurance";
			ptrCategory.Fields.Add(new Field("Policy Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Policy Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Person Insured", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Policy Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Date Issued", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Policy Type", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Plan Amount", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Annual Premium", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Premiums Payable Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Primary Beneficiary", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Relationship of Primary Beneficiary", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Successor Beneficiary", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Relationship of Successor Beneficiary", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Personal Identification Numbers shares its shape with Access Codes, Security Alarm
			// Codes and Serial Numbers: Name, Description, then one value field. Only that last
			// name differs: PIN, Code, Code and Number.
			ptrCategory.Name = "Personal Identification Numbers";
			ptrCategory.Description = "Personal Identification Numbers";
			ptrCategory.Fields.Add(new Field("Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("PIN", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Property Owned has nine fields, all Plaintext, running from Name through Co-owners.
			ptrCategory.Name = "Property Owned";
			ptrCategory.Description = "Property Owned";
			ptrCategory.Fields.Add(new Field("Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Address", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("City", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("State", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Zip Code", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Acreage", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Year Purchased", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Co-owners", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Has the same three field names as Access Codes. Each Field here is still a new
			// object, because every template calls new Field itself rather than sharing instances.
			ptrCategory.Name = "Security Alarm Codes";
			ptrCategory.Description = "Security Alarm Codes";
			ptrCategory.Fields.Add(new Field("Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Code", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			ptrCategory.Name = "Serial Numbers";
			ptrCategory.Description = "Serial Numbers";
			ptrCategory.Fields.Add(new Field("Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Number", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Vision Insurance repeats the Dental Insurance field list exactly, five Plaintext
			// fields in the same order.
			ptrCategory.Name = "Vision Insurance";
			ptrCategory.Description = "Vision Insurance";
			ptrCategory.Fields.Add(new Field("Policy Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Group", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Plan", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Phone Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Company", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// The first ten templates were in alphabetical order among themselves. A second
			// alphabetical run starts here with Anniversary and goes to Web Site Addresses and
			// Logins. The method never sorts, so the collection receives templates in exactly the
			// order of these Add calls. Anniversary has seven fields, of which Marriage Date and
			// Last Years Gift are typed Date.
			ptrCategory.Name = "Anniversary";
			ptrCategory.Description = "Anniversary";
			ptrCategory.Fields.Add(new Field("Husband Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Wife Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Marriage Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Wife Maiden Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Next Anniversary", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Last Years Gift", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Likes/Dislikes", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Appointments and Meetings share the same six fields. Begin Date and End Date are
			// typed Date, while Begin Time and End Time are Plaintext.
			ptrCategory.Name = "Appointments";
			ptrCategory.Description = "Appointments";
			ptrCategory.Fields.Add(new Field("Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Begin Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("End Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Begin Time", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("End Time", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Location", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Auto Insurance has eleven fields. Auto Year is the only one typed Date, and the
			// other ten, including Valid From and Valid To, are Plaintext.
			ptrCategory.Name = "Auto Insurance";
			ptrCategory.Description = "Auto Insurance";
			ptrCategory.Fields.Add(new Field("Name of Insured Member's", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Policy Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Auto Year", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Auto Make", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Auto Model", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Vehicle Identification Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Agent Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Agent Phone", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Coverage Codes", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Valid From", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Valid To", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Automobile has ten fields, with Year as its only Date. It builds its own Field
			// objects even where names come close to those in Auto Insurance.
			ptrCategory.Name = "Automobile";
			ptrCategory.Description = "Automobile";
			ptrCategory.Fields.Add(new Field("Year", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Make", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Model", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Cylinders", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("License Plate No.", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Plate Expiration", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("VIN", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Insurance Company", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Insurance Policy Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Insurance Telephone", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Bank Account has twelve fields, all Plaintext, PIN among them. Only a field given
			// FieldTypeEnum.Password gets that kind, whatever its name.
			ptrCategory.Name = "Bank Account";
			ptrCategory.Description = "Bank Account";
			ptrCategory.Fields.Add(new Field("Bank Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Account Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Account Type", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("PIN", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Sort Code", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("SWIFT Code", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Telephone", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Address 1", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Address 2", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("City", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("State", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("ZIP", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Bills has eight Plaintext fields. All but Account Number start with the word Biller.
			ptrCategory.Name = "Bills";
			ptrCategory.Description = "Bills";
			ptrCategory.Fields.Add(new Field("Biller Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Account Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Biller Address 1", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Biller Address 2", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Biller City", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Biller State", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Biller ZIP Code", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Biller Phone Number", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Birthday has seven fields. Its one Date field is also named Birthday, the same
			// string as the category Name, because field names and category names are set
			// separately.
			ptrCategory.Name = "Birthday";
			ptrCategory.Description = "Birthday";
			ptrCategory.Fields.Add(new Field("First Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Last Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Middle Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Birthday", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Preferred Gifts", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Last Gift Given", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Favorite Stores", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Calling Card has five Plaintext fields, from Card Number through Rate.
			ptrCategory.Name = "Calling Card";
			ptrCategory.Description = "Calling Card";
			ptrCategory.Fields.Add(new Field("Card Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Phone Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Company", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Minutes", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Rate", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Clothing Sizes has eight Plaintext fields: two name fields followed by six size
			// entries.
			ptrCategory.Name = "Clothing Sizes";
			ptrCategory.Description = "Clothing Sizes";
			ptrCategory.Fields.Add(new Field("First Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Last Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Hat", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Shirt", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Neck", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Waist", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Inseam", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Shoes", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Combination Lock has three Plaintext fields: Description, Location and Combination.
			ptrCategory.Name = "Combination Lock";
			ptrCategory.Description = "Combination Lock";
			ptrCategory.Fields.Add(new Field("Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Location", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Combination", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Contact Information has thirteen fields. It is the first template here to use kinds
			// other than Plaintext and Date: E-Mail is Email and Web Site is Url. Membership
			// Information, Software and the web and email templates further down use these kinds
			// as well.
			ptrCategory.Name = "Contact Information";
			ptrCategory.Description = "Contact Information";
			ptrCategory.Fields.Add(new Field("Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Company", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Work Phone", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Home Phone", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Mobile Phone", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Address 1", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Address 2", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("City", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("State", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("ZIP", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("E-Mail", FieldTypeEnum.Email));
			ptrCategory.Fields.Add(new Field("Web Site", FieldTypeEnum.Url));
			ptrCategory.Fields.Add(new Field("Spouse Name", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Credit Card Information has eighteen fields. Expiration Date and Introductory Rate
			// Expiration are Date, and the other sixteen, PIN and CVC Number included, are
			// Plaintext.
			ptrCategory.Name = "Credit Card Information";
			ptrCategory.Description = "Credit Card Information";
			ptrCategory.Fields.Add(new Field("Name on card", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Card Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("PIN", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Expiration Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("CVC Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Issuing Bank", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Bank Phone Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Amount of Credit", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("APR for Purchases", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("APR for Balance Transfers", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("APR for Cash", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Introductory Rate", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Introductory Rate Expiration", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Payment Address 1", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Payment Address 2", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Payment City", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Payment State", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Payment Zip", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Drivers License has twenty-one fields, the most of any template in this method. Date
			// of Birth, Date Issued and Date Expires are its three Date fields.
			ptrCategory.Name = "Drivers License";
			ptrCategory.Description = "Drivers License";
			ptrCategory.Fields.Add(new Field("First Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Last Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Middle Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Address", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("City", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("State", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Zip Code", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("County", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("License Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Date of Birth", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Sex", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("License Type", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Class", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Eyes", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Restrictions", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Height", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Weight", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Date Issued", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Date Expires", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("I-Type", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Organ Donor", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Emergency Numbers has six Plaintext fields, one for each service named.
			ptrCategory.Name = "Emergency Numbers";
			ptrCategory.Description = "Emergency Numbers";
			ptrCategory.Fields.Add(new Field("Police", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Fire", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Humane Society", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Hazardous Materials", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Ambulance", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Wildlife", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// FTP Account Information has four fields. Its Password is the first field in this
			// method typed FieldTypeEnum.Password, a kind six templates use in all.
			ptrCategory.Name = "FTP Account Information";
			ptrCategory.Description = "FTP Account Information";
			ptrCategory.Fields.Add(new Field("Address", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Login", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Password", FieldTypeEnum.Password));
			ptrCategory.Fields.Add(new Field("Port", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Health Insurance has six Plaintext fields: the Dental Insurance list with RX Code
			// added after Plan.
			ptrCategory.Name = "Health Insurance";
			ptrCategory.Description = "Health Insurance";
			ptrCategory.Fields.Add(new Field("Policy Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Group", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Plan", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("RX Code", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Phone Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Company", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Home Insurance has seven fields, all Plaintext.
			ptrCategory.Name = "Home Insurance";
			ptrCategory.Description = "Home Insurance";
			ptrCategory.Fields.Add(new Field("Insurance Company", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Address", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Agent Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Policy Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Coverage Amount", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Annual Premium", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Renewal Date", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Home Loans has seventeen fields, all typed Plaintext.
			ptrCategory.Name = "Home Loans";
			ptrCategory.Description = "Home Loans";
			ptrCategory.Fields.Add(new Field("Lending Institution", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Loan Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Property Location", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Loan Type", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Interest Rate", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Monthly Principal Payment", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Monthly Interest Payment", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Monthly Hazard Insurance", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Monthly Taxes", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Monthly Mortgage Insurance", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Origination Date", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Original Loan Amount", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Original Appraised Value", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Assumable", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Maturity Date", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("PMI", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Current LTV Ratio", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Logins has three fields. Password is typed Password, and the other two are
			// Plaintext.
			ptrCategory.Name = "Logins";
			ptrCategory.Description = "Logins";
			ptrCategory.Fields.Add(new Field("Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("User Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Password", FieldTypeEnum.Password));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Meetings has exactly the same six fields and kinds as Appointments, in the same
			// order.
			ptrCategory.Name = "Meetings";
			ptrCategory.Description = "Meetings";
			ptrCategory.Fields.Add(new Field("Description", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Begin Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("End Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Begin Time", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("End Time", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Location", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Membership Information has seven fields mixing four kinds. Expiration Date is Date,
			// Web Site is Url, E-Mail Address is Email, and the remaining four are Plaintext.
			ptrCategory.Name = "Membership Information";
			ptrCategory.Description = "Membership Information";
			ptrCategory.Fields.Add(new Field("Company", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("ID Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Telephone", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Location", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Expiration Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Web Site", FieldTypeEnum.Url));
			ptrCategory.Fields.Add(new Field("E-Mail Address", FieldTypeEnum.Email));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Passport Information has twelve fields. Birth Date, Issue Date and Expiration Date
			// are its three Date fields.
			ptrCategory.Name = "Passport Information";
			ptrCategory.Description = "Passport Information";
			ptrCategory.Fields.Add(new Field("Type", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Code of Issuing State", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Passport Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Surname", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Birth Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Sex", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Given Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Place of Birth", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Nationality", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Issue Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Expiration Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Authority", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Prescriptions has thirteen fields, and Expiration Date is the only Date among them.
			ptrCategory.Name = "Prescriptions";
			ptrCategory.Description = "Prescriptions";
			ptrCategory.Fields.Add(new Field("Name of Pharmacy", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Pharmacy Address", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Pharmacy Phone Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Prescription Owner", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Prescription Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Prescription Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Prescription Dosage", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Prescription Frequency", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Date Filled", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Number of Refills", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Expiration Date", FieldTypeEnum.Date));
			// The apostrophe in this name is a typographic character, not the ASCII apostrophe
			// used in names such as User's Real Name. In any string comparison they are distinct
			// characters.
			ptrCategory.Fields.Add(new Field("Doctor’s Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Purpose of Medication", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Products has six fields, with Purchase Date as its only Date.
			ptrCategory.Name = "Products";
			ptrCategory.Description = "Products";
			ptrCategory.Fields.Add(new Field("Brand", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Serial Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Model Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Purchased From", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Purchase Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Purchase Location", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Social Security Number has five fields. Birth Date is typed Date, and the field
			// sharing the category's name is Plaintext.
			ptrCategory.Name = "Social Security Number";
			ptrCategory.Description = "Social Security Number";
			ptrCategory.Fields.Add(new Field("First Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Last Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Middle Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Birth Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Social Security Number", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Software has ten fields using four kinds: Purchase Date is Date, Web Page is Url,
			// Support E-Mail is Email, and the other seven are Plaintext.
			ptrCategory.Name = "Software";
			ptrCategory.Description = "Software";
			ptrCategory.Fields.Add(new Field("Title", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Version", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Manufacturer", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Purchased From", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Purchase Date", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Serial Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Registration Key", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Web Page", FieldTypeEnum.Url));
			ptrCategory.Fields.Add(new Field("Support Phone", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Support E-Mail", FieldTypeEnum.Email));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Stocks has six fields, with Date Purchased as its only Date.
			ptrCategory.Name = "Stocks";
			ptrCategory.Description = "Stocks";
			ptrCategory.Fields.Add(new Field("Stock Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Symbol", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Quantity", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Price Paid", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Date Purchased", FieldTypeEnum.Date));
			ptrCategory.Fields.Add(new Field("Brokerage", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Voice Mail System has thirteen fields. Password is typed Password, and the other
			// twelve are Plaintext.
			ptrCategory.Name = "Voice Mail System";
			ptrCategory.Description = "Voice Mail System";
			ptrCategory.Fields.Add(new Field("User", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Password", FieldTypeEnum.Password));
			ptrCategory.Fields.Add(new Field("Phone Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Play", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Delete", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Save", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Record", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Next", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Previous", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Rewind", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Fast Forward", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Help", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Instructions", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Warranty Information has eleven fields, all Plaintext.
			ptrCategory.Name = "Warranty Information";
			ptrCategory.Description = "Warranty Information";
			ptrCategory.Fields.Add(new Field("Manufacturer", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Product Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Model", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Serial Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Warranty Length", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Expiration Date", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Location of Warranty Papers", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Support Phone Number", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Purchase Date", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Purchase Location", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Warranty Price", FieldTypeEnum.Plaintext));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Web Site Addresses and Logins has seven fields: URL is Url, Password is Password,
			// Support E-Mail is Email, and four are Plaintext. It closes the second alphabetical
			// run.
			ptrCategory.Name = "Web Site Addresses and Logins";
			ptrCategory.Description = "Web Site Addresses and Logins";
			ptrCategory.Fields.Add(new Field("Site Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("URL", FieldTypeEnum.Url));
			ptrCategory.Fields.Add(new Field("User Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Password", FieldTypeEnum.Password));
			ptrCategory.Fields.Add(new Field("Account Created", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Account Expires", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Support E-Mail", FieldTypeEnum.Email));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// These last two templates come after the alphabetical run. Email - Web-Based has
			// three fields: Plaintext User ID, a Password and a Url.
			ptrCategory.Name = "Email - Web-Based";
			ptrCategory.Description = "Email - Web-Based";
			ptrCategory.Fields.Add(new Field("User ID", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Password", FieldTypeEnum.Password));
			ptrCategory.Fields.Add(new Field("URL", FieldTypeEnum.Url));
			categories.Add(ptrCategory);
			ptrCategory = new Category();
			// Email - Client-Based has six fields. The return address is Email, Login Password is
			// Password, and the other four are Plaintext.
			ptrCategory.Name = "Email - Client-Based";
			ptrCategory.Description = "Email - Client-Based";
			ptrCategory.Fields.Add(new Field("User's Real Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("User's Return Email Address", FieldTypeEnum.Email));
			ptrCategory.Fields.Add(new Field("Login Name", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Login Password", FieldTypeEnum.Password));
			ptrCategory.Fields.Add(new Field("Incoming Mail Server (POP3)", FieldTypeEnum.Plaintext));
			ptrCategory.Fields.Add(new Field("Outgoing Mail Server (SMTP)", FieldTypeEnum.Plaintext));
			// This is the 42nd and last Add. ptrCategory still refers to this final template until
			// the method returns and the local goes out of scope.
			categories.Add(ptrCategory);
		}
	}
}
